// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ContextItemExpression).
namespace net.sf.saxon.expr
{
	public class ContextItemExpression : Expression
	{
		public virtual bool isContextPossiblyUndefined() { return default; }
	}
}
