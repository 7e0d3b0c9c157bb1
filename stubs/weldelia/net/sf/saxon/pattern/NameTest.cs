// Stand-in: the engine (net.sf.saxon.pattern.NameTest), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.pattern
{
	public partial class NameTest : NodeTest
	{
		public NameTest(int arg0, int arg1, object arg2)
		{
		}
	}
}
