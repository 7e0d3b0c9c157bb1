// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.StringJoin).
namespace net.sf.saxon.expr
{
	public class StringJoin : global::net.sf.saxon.expr.SystemFunction
	{
		public virtual bool isReturnEmptyIfEmpty() { return default; }
	}
}
