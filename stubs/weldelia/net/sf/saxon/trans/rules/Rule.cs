// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.trans.rules.Rule).
namespace net.sf.saxon.trans.rules
{
	public class Rule : java.lang.Object
	{
	}
}
