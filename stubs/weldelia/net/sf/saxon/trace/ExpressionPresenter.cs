// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.trace.ExpressionPresenter).
namespace net.sf.saxon.trace
{
	public class ExpressionPresenter : java.lang.Object
	{
	}
}
