// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (TextOnlyCopyRuleSet).
namespace net.sf.saxon.trans
{
	public class TextOnlyCopyRuleSet : java.lang.Object, BuiltInRuleSet
	{
		public static TextOnlyCopyRuleSet getInstance()
		{
			return null;
		}

		public virtual void process(net.sf.saxon.om.Item item, net.sf.saxon.expr.instruct.ParameterSet parameters, net.sf.saxon.expr.instruct.ParameterSet tunnelParams, net.sf.saxon.expr.XPathContext context, int locationId)
		{
		}
	}
}
