// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.type.LengthRangeFacet).
namespace net.sf.saxon.type
{
	public class LengthRangeFacet : global::net.sf.saxon.type.Facet
	{
		public virtual int toLong() { return default; }
	}
}
