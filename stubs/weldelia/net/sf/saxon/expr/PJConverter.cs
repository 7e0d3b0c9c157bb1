// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.PJConverter).
namespace net.sf.saxon.expr
{
	public class PJConverter : java.lang.Object
	{
		public virtual object convert(object p0, global::java.lang.Class p1, object p2) { return default; }
		public class Identity : global::java.lang.Object
		{
		}
	}
}
