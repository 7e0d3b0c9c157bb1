// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Mode).
namespace net.sf.saxon.trans
{
	public abstract class Mode : java.lang.Object
	{
		public virtual net.sf.saxon.expr.instruct.TailCall applyTemplates(net.sf.saxon.expr.instruct.ParameterSet parameters, net.sf.saxon.expr.instruct.ParameterSet tunnelParameters, net.sf.saxon.expr.XPathContextMajor context, int locationId)
		{
			return null;
		}

		public virtual void setStreamable(bool streamable)
		{
		}

		public virtual void setBuiltInRuleSet(BuiltInRuleSet defaultRules)
		{
		}

		public virtual void setRecoveryPolicy(int policy)
		{
		}
	}
}
