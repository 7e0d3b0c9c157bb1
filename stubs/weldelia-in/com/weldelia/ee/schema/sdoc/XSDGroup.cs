// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.sdoc.XSDGroup), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema.sdoc
{
	public partial class XSDGroup : AnnotationParent
	{
		public virtual global::com.weldelia.ee.schema.ModelGroupDefinition getGroupDeclaration()
		{
			return default;
		}
	}
}
