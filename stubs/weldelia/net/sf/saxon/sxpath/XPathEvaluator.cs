// Stand-in: the engine (net.sf.saxon.sxpath.XPathEvaluator), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.sxpath
{
	public partial class XPathEvaluator : java.lang.Object
	{
		public XPathEvaluator(global::net.sf.saxon.Configuration arg0)
		{
		}

		public virtual void setStaticContext(global::net.sf.saxon.sxpath.IndependentContext xpathStaticContext)
		{
		}

		public virtual global::net.sf.saxon.sxpath.XPathExpression createExpression(string arg0)
		{
			return default;
		}

		public virtual object getStaticContext()
		{
			return default;
		}
	}
}
