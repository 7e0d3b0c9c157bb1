// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.NextMatch).
namespace net.sf.saxon.expr
{
	public class NextMatch : java.lang.Object
	{
		public virtual global::net.sf.saxon.expr.instruct.WithParam[] getActualParams() { return default; }
		public virtual global::net.sf.saxon.expr.instruct.WithParam[] getTunnelParams() { return default; }
		public virtual global::net.sf.saxon.expr.parser.Location getLocation() { return default; }
	}
}
