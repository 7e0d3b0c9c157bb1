// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.Converter).
namespace net.sf.saxon.expr
{
	public class Converter : java.lang.Object
	{
		public static object ToStringConverter;
	}
}
