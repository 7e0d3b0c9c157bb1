// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (PromotionOffer).
namespace net.sf.saxon.expr.parser
{
	public class PromotionOffer : java.lang.Object
	{
		public int action;

		public net.sf.saxon.expr.Binding[] bindingList;

		public virtual net.sf.saxon.expr.Expression accept(net.sf.saxon.expr.Expression parent, net.sf.saxon.expr.Expression child)
		{
			return null;
		}
	}
}
