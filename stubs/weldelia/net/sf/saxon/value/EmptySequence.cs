// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.value.EmptySequence).
namespace net.sf.saxon.value
{
	public class EmptySequence : java.lang.Object
	{
		public static object getInstance() { return default; }
	}
}
