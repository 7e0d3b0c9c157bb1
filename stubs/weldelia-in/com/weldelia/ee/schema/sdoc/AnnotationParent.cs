// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.sdoc.AnnotationParent), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema.sdoc
{
	public abstract partial class AnnotationParent : SchemaElement
	{
	}
}
