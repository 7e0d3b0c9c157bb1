// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.type.Facet).
namespace net.sf.saxon.type
{
	public class Facet : java.lang.Object
	{
		public virtual object getName() { return default; }
	}
}
