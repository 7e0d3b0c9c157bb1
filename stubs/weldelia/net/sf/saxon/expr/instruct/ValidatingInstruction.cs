// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.instruct.ValidatingInstruction).
namespace net.sf.saxon.expr.instruct
{
	public class ValidatingInstruction : global::net.sf.saxon.expr.instruct.Instruction
	{
		public virtual global::net.sf.saxon.type.SchemaType getSchemaType() { return default; }
		public virtual global::net.sf.saxon.expr.parser.Location getLocation() { return default; }
		public virtual global::net.sf.saxon.expr.PackageData getPackageData() { return default; }
		/// <summary>
		/// Always 0 here; Saxon returns the stored validation action.
		/// </summary>
		public virtual int getValidationAction() { return default; }
	}
}
