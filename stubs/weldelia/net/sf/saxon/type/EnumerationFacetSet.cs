// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.type.EnumerationFacetSet).
namespace net.sf.saxon.type
{
	public class EnumerationFacetSet : global::net.sf.saxon.type.Facet
	{
		public virtual global::java.util.List getStringValues() { return default; }
	}
}
