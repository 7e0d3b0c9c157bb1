// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.regex.UnicodeString).
namespace net.sf.saxon.regex
{
	public class UnicodeString : java.lang.Object
	{
		public static bool containsSurrogatePairs(object p0) { return default; }
	}
}
