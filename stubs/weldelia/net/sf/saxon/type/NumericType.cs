// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.type.NumericType).
namespace net.sf.saxon.type
{
	public class NumericType : java.lang.Object
	{
		public static object getInstance() { return default; }
	}
}
