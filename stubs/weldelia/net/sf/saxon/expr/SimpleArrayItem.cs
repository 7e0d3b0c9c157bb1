// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.SimpleArrayItem).
namespace net.sf.saxon.expr
{
	public class SimpleArrayItem : java.lang.Object
	{
		public static global::net.sf.saxon.expr.SimpleArrayItem EMPTY_ARRAY;
		public static object jau;
	}
}
