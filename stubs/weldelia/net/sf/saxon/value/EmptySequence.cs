// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.value.EmptySequence).
// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (EmptySequence).
namespace net.sf.saxon.value
{
	public class EmptySequence : java.lang.Object
	{
		public static object getInstance() { return default; }
		public static EmptySequence getInstance()
		{
			return null;
		}
	}
}
