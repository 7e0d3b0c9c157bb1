// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.trans.rules.RuleManager).
namespace net.sf.saxon.trans.rules
{
	public class RuleManager : java.lang.Object
	{
	}
}
