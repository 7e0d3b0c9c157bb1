// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.FixedAttribute).
namespace net.sf.saxon.expr
{
	/// <summary>
	/// Getters return only defaults here, while Saxon's return the attribute's real properties.
	/// </summary>
	public class FixedAttribute : global::net.sf.saxon.expr.AttributeCreator
	{
		public virtual global::net.sf.saxon.expr.Expression getSelect() { return default; }
		public virtual global::net.sf.saxon.om.NodeName evaluateNodeName(object p0) { return default; }
		public virtual int getOptions() { return default; }
		public virtual global::net.sf.saxon.expr.parser.Location getLocation() { return default; }
		public virtual global::net.sf.saxon.type.SchemaType getSchemaType() { return default; }
		public virtual object getAttributeName() { return default; }
	}
}
