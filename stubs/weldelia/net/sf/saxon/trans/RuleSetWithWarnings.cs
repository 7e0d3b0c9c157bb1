// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (RuleSetWithWarnings).
namespace net.sf.saxon.trans
{
	public class RuleSetWithWarnings : java.lang.Object, BuiltInRuleSet
	{
		public RuleSetWithWarnings(BuiltInRuleSet baseRuleSet)
		{
		}

		public virtual void process(net.sf.saxon.om.Item item, net.sf.saxon.expr.instruct.ParameterSet parameters, net.sf.saxon.expr.instruct.ParameterSet tunnelParams, net.sf.saxon.expr.XPathContext context, int locationId)
		{
		}
	}
}
