// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.sdoc.XSDDefaultOpenContent), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema.sdoc
{
	public partial class XSDDefaultOpenContent : AnnotationParent
	{
	}
}
