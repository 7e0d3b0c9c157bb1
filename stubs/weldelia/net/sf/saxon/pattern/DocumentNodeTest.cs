// Stand-in: the engine (net.sf.saxon.pattern.DocumentNodeTest), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.pattern
{
	public partial class DocumentNodeTest : NodeTest
	{
		public virtual global::net.sf.saxon.pattern.NodeTest getElementTest()
		{
			return default;
		}
	}
}
