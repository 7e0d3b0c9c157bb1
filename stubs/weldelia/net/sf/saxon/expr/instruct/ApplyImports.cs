// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.instruct.ApplyImports).
namespace net.sf.saxon.expr.instruct
{
	public class ApplyImports : java.lang.Object
	{
		public virtual global::net.sf.saxon.expr.instruct.WithParam[] getActualParams() { return default; }
		public virtual global::net.sf.saxon.expr.instruct.WithParam[] getTunnelParams() { return default; }
		public virtual global::net.sf.saxon.expr.parser.Location getLocation() { return default; }
	}
}
