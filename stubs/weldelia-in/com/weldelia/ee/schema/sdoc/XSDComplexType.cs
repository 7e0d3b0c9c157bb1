// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.sdoc.XSDComplexType), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema.sdoc
{
	public partial class XSDComplexType : AnnotationParent
	{
		public virtual global::com.weldelia.ee.schema.UserComplexType getComplexType()
		{
			return default;
		}
	}
}
