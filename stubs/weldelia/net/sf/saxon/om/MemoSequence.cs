// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.om.MemoSequence).
namespace net.sf.saxon.om
{
	public class MemoSequence : java.lang.Object
	{
		public class ProgressiveIterator : global::java.lang.Object
		{
		}
	}
}
