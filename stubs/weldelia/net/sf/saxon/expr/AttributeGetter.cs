// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.AttributeGetter).
namespace net.sf.saxon.expr
{
	public class AttributeGetter : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.om.FingerprintedQName getAttributeName() { return default; }
		public virtual int getRequiredChecks() { return default; }
	}
}
