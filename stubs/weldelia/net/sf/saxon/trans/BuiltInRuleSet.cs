// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (BuiltInRuleSet).
namespace net.sf.saxon.trans
{
	public interface BuiltInRuleSet
	{
		void process(net.sf.saxon.om.Item item, net.sf.saxon.expr.instruct.ParameterSet parameters, net.sf.saxon.expr.instruct.ParameterSet tunnelParams, net.sf.saxon.expr.XPathContext context, int locationId);
	}
}
