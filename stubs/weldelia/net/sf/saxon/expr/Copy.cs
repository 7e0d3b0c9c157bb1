// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.Copy).
namespace net.sf.saxon.expr
{
	public class Copy : global::net.sf.saxon.expr.instruct.ValidatingInstruction
	{
		/// <summary>
		/// Each getter gives null, false or zero, where Saxon's report the copy instruction's
		/// settings.
		/// </summary>
		public virtual global::net.sf.saxon.expr.Expression getContentExpression() { return default; }
		public virtual global::net.sf.saxon.expr.parser.Location getLocation() { return default; }
		public virtual bool isInheritNamespacesToChildren() { return default; }
		public virtual bool isInheritNamespacesFromParent() { return default; }
		public virtual bool isPreservingTypes() { return default; }
		public virtual int getValidationAction() { return default; }
		public virtual global::net.sf.saxon.type.SchemaType getSchemaType() { return default; }
		public virtual bool isCopyNamespaces() { return default; }
		public virtual global::net.sf.saxon.type.ItemType getItemType() { return default; }
	}
}
