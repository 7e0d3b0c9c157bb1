// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.sdoc.XSDSimpleType), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema.sdoc
{
	public partial class XSDSimpleType : AnnotationParent
	{
		public virtual global::com.weldelia.ee.schema.sdoc.SimpleTypeDefinition getSimpleTypeDefinition()
		{
			return default;
		}
	}
}
