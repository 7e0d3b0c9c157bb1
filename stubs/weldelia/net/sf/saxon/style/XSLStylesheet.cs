// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (XSLStylesheet).
namespace net.sf.saxon.style
{
	public class XSLStylesheet : java.lang.Object
	{
		public virtual java.util.Properties gatherOutputProperties(net.sf.saxon.om.StructuredQName formatQName)
		{
			return null;
		}
	}
}
