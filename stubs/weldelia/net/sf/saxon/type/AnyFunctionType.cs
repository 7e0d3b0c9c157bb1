// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.type.AnyFunctionType).
namespace net.sf.saxon.type
{
	public class AnyFunctionType : java.lang.Object
	{
		public static object getInstance() { return default; }
	}
}
