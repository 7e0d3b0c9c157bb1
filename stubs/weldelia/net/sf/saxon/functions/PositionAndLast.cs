// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.functions.PositionAndLast).
namespace net.sf.saxon.functions
{
	public class PositionAndLast : java.lang.Object
	{
	}
}
