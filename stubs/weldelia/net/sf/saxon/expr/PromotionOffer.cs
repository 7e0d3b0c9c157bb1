// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.PromotionOffer).
namespace net.sf.saxon.expr
{
	public class PromotionOffer : java.lang.Object
	{
		public int action;
	}
}
