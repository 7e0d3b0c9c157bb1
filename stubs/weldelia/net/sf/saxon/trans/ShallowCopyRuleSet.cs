// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ShallowCopyRuleSet).
namespace net.sf.saxon.trans
{
	public class ShallowCopyRuleSet : java.lang.Object, BuiltInRuleSet
	{
		public static ShallowCopyRuleSet getInstance()
		{
			return null;
		}

		public virtual void process(net.sf.saxon.om.Item item, net.sf.saxon.expr.instruct.ParameterSet parameters, net.sf.saxon.expr.instruct.ParameterSet tunnelParams, net.sf.saxon.expr.XPathContext context, int locationId)
		{
		}
	}
}
