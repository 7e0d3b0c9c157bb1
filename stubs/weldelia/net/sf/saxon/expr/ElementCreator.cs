// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.ElementCreator).
namespace net.sf.saxon.expr
{
	public class ElementCreator : global::net.sf.saxon.expr.Expression
	{
		/// <summary>
		/// Each gives a default value, where Saxon's report the real settings.
		/// </summary>
		public virtual int getValidationAction() { return default; }
		public virtual bool isPreservingTypes() { return default; }
		public virtual object getValidationOptions() { return default; }
		public virtual string getStaticBaseURIString() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getContentExpression() { return default; }
		public virtual bool isInheritNamespacesToChildren() { return default; }
		public virtual bool isInheritNamespacesFromParent() { return default; }
	}
}
