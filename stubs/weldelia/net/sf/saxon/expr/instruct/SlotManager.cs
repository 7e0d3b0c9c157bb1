// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.instruct.SlotManager).
namespace net.sf.saxon.expr.instruct
{
	public class SlotManager : java.lang.Object
	{
	}
}
