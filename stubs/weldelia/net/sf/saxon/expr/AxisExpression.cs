// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (AxisExpression).
namespace net.sf.saxon.expr
{
	public sealed class AxisExpression : Expression
	{
		public byte getAxis()
		{
			return 0;
		}

		public net.sf.saxon.pattern.NodeTest getNodeTest()
		{
			return null;
		}
	}
}
