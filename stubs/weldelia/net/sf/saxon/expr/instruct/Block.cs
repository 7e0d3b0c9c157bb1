// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Block).
namespace net.sf.saxon.expr.instruct
{
	public class Block : net.sf.saxon.expr.Expression
	{
		public Block(net.sf.saxon.expr.Expression[] children)
		{
		}

		public virtual net.sf.saxon.expr.Expression[] getChildren()
		{
			return null;
		}
		public virtual global::net.sf.saxon.expr.Operand[] getOperanda() { return default; }
	}
}
