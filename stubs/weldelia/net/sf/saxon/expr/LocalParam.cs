// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.LocalParam).
namespace net.sf.saxon.expr
{
	/// <summary>
	/// Getters return defaults here, so no parameter looks required, while Saxon reports the
	/// declared values.
	/// </summary>
	public class LocalParam : global::net.sf.saxon.expr.Expression
	{
		public virtual int getSlotNumber() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getSelectExpression() { return default; }
		public virtual global::net.sf.saxon.om.StructuredQName getVariableQName() { return default; }
		public virtual bool isTunnelParam() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getConversion() { return default; }
		public virtual bool isImplicitlyRequiredParam() { return default; }
		public virtual global::net.sf.saxon.expr.parser.Location getLocation() { return default; }
		public virtual bool isRequiredParam() { return default; }
	}
}
