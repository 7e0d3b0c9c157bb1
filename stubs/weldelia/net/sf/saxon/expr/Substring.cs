// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.Substring).
namespace net.sf.saxon.expr
{
	public class Substring : global::net.sf.saxon.expr.SystemFunction
	{
		public virtual int getArity() { return default; }
	}
}
