// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.trans.rules.BuiltInRuleSet).
namespace net.sf.saxon.trans.rules
{
	public class BuiltInRuleSet : java.lang.Object
	{
	}
}
