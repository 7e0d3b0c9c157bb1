// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.CastableExpression).
namespace net.sf.saxon.expr
{
	public class CastableExpression : global::net.sf.saxon.expr.Expression
	{
		/// <summary>
		/// All give null or false, where Saxon's report the real values.
		/// </summary>
		public virtual global::net.sf.saxon.type.Converter getConverter() { return default; }
		public virtual object getTargetType() { return default; }
		public virtual global::net.sf.saxon.om.NamespaceResolver getNamespaceResolver() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getBaseExpression() { return default; }
		public virtual bool allowsEmpty() { return default; }
	}
}
