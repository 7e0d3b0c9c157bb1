// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.Sum).
namespace net.sf.saxon.expr
{
	public class Sum : global::net.sf.saxon.expr.SystemFunction
	{
		public virtual int getArity() { return default; }
	}
}
