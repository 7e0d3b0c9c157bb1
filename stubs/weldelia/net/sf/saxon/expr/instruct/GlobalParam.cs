// Stand-in: the engine (net.sf.saxon.expr.instruct.GlobalParam), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.expr.instruct
{
	public partial class GlobalParam : java.lang.Object
	{
		public virtual object getVariableQName()
		{
			return default;
		}

		public virtual object getRequiredType()
		{
			return default;
		}

		public virtual object getSelectExpression()
		{
			return default;
		}
	}
}
