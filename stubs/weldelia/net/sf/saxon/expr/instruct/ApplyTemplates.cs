// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.instruct.ApplyTemplates).
namespace net.sf.saxon.expr.instruct
{
	public class ApplyTemplates : global::net.sf.saxon.expr.Expression
	{
		public virtual bool usesCurrentMode() { return default; }
		public virtual int getBindingSlot() { return default; }
		/// <summary>
		/// Returns null here; Saxon returns the instruction's select expression.
		/// </summary>
		public virtual global::net.sf.saxon.expr.Expression getSelectExpression() { return default; }
		public virtual global::net.sf.saxon.expr.instruct.WithParam[] getActualParams() { return default; }
		public virtual global::net.sf.saxon.expr.instruct.WithParam[] getTunnelParams() { return default; }
		public virtual global::net.sf.saxon.expr.parser.Location getLocation() { return default; }
	}
}
