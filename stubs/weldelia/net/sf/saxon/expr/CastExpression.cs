// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.CastExpression).
namespace net.sf.saxon.expr
{
	public class CastExpression : global::net.sf.saxon.expr.Expression
	{
		/// <summary>
		/// All give null or zero, where Saxon's report the cast's operand and target.
		/// </summary>
		public virtual global::net.sf.saxon.expr.Expression getBaseExpression() { return default; }
		public virtual global::net.sf.saxon.type.AtomicType getTargetType() { return default; }
		public virtual global::net.sf.saxon.type.Converter getConverter() { return default; }
		public virtual int getCardinality() { return default; }
		public virtual global::net.sf.saxon.expr.parser.Location getLocation() { return default; }
		public virtual global::net.sf.saxon.om.NamespaceResolver getNamespaceResolver() { return default; }
	}
}
