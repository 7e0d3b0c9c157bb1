// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.ContextItemExpression).
namespace net.sf.saxon.expr
{
	public class ContextItemExpression : global::net.sf.saxon.expr.Expression
	{
		public virtual bool isContextPossiblyUndefined() { return default; }
// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ContextItemExpression).
namespace net.sf.saxon.expr
{
	public class ContextItemExpression : Expression
	{

	}
}
