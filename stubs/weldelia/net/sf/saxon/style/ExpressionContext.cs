// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ExpressionContext).
namespace net.sf.saxon.style
{
	public abstract class ExpressionContext : java.lang.Object
	{
		public virtual XSLStylesheet getXSLStylesheet()
		{
			return null;
		}

		public virtual net.sf.saxon.om.StructuredQName getStructuredQName(string qname, bool useDefault)
		{
			return null;
		}
	}
}
