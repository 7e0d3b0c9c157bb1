// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ShallowSkipRuleSet).
namespace net.sf.saxon.trans
{
	public class ShallowSkipRuleSet : java.lang.Object, BuiltInRuleSet
	{
		public static ShallowSkipRuleSet getInstance()
		{
			return null;
		}

		public virtual void process(net.sf.saxon.om.Item item, net.sf.saxon.expr.instruct.ParameterSet parameters, net.sf.saxon.expr.instruct.ParameterSet tunnelParams, net.sf.saxon.expr.XPathContext context, int locationId)
		{
		}
	}
}
