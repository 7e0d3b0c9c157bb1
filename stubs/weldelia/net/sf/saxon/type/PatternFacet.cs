// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.type.PatternFacet).
namespace net.sf.saxon.type
{
	public class PatternFacet : global::net.sf.saxon.type.Facet
	{
		public virtual global::net.sf.saxon.regex.RegularExpression getRegularExpression() { return default; }
	}
}
