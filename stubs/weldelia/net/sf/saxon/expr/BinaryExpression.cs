// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (BinaryExpression).
namespace net.sf.saxon.expr
{
	public abstract class BinaryExpression : Expression
	{
		public virtual Expression getLhsExpression()
		{
			return null;
		}

		public virtual Expression getRhsExpression()
		{
			return null;
		}

		public virtual void setLhsExpression(Expression child)
		{
		}

		public virtual void setRhsExpression(Expression child)
		{
		}

		public virtual int getOperator()
		{
			return 0;
		}
	}
}
