// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.AttributeCreator).
namespace net.sf.saxon.expr
{
	public class AttributeCreator : global::net.sf.saxon.expr.instruct.ValidatingInstruction
	{
		public virtual global::net.sf.saxon.type.SchemaType getSchemaType() { return default; }
		public virtual global::net.sf.saxon.expr.parser.Location getLocation() { return default; }
		public virtual int getValidationAction() { return default; }
	}
}
