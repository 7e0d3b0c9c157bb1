// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.SystemFunction).
namespace net.sf.saxon.expr
{
	public class SystemFunction : java.lang.Object
	{
		public virtual int getArity() { return default; }
	}
}
