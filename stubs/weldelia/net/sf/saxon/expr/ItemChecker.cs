// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.ItemChecker).
namespace net.sf.saxon.expr
{
	/// <summary>
	/// Getters return defaults here, while Saxon's return the checker's real values.
	/// </summary>
	public class ItemChecker : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.type.ItemType getRequiredType() { return default; }
		public virtual global::net.sf.saxon.expr.RoleDiagnostic getRoleLocator() { return default; }
		public virtual global::net.sf.saxon.expr.parser.Location getLocation() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getBaseExpression() { return default; }
	}
}
