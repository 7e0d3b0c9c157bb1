// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.KeyDefinitionSet).
namespace net.sf.saxon.expr
{
	public class KeyDefinitionSet : java.lang.Object
	{
	}
}
