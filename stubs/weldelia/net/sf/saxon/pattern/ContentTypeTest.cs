// Stand-in: the engine (net.sf.saxon.pattern.ContentTypeTest), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.pattern
{
	public partial class ContentTypeTest : NodeTest
	{
		public ContentTypeTest(int role, global::net.sf.saxon.type.SchemaType contextType, global::net.sf.saxon.Configuration configuration, bool arg3)
		{
		}
	}
}
