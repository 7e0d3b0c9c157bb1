// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.DocumentInstr).
namespace net.sf.saxon.expr
{
	public class DocumentInstr : global::net.sf.saxon.expr.Expression
	{
		/// <summary>
		/// Each gives null, false or zero, where Saxon's report the instruction's content and
		/// options.
		/// </summary>
		public virtual bool isTextOnly() { return default; }
		public virtual global::java.lang.CharSequence getConstantText() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getContentExpression() { return default; }
		public virtual string getStaticBaseURIString() { return default; }
		public virtual global::net.sf.saxon.expr.PackageData getPackageData() { return default; }
		public virtual object getValidationOptions() { return default; }
		public virtual bool isPreservingTypes() { return default; }
		public virtual global::net.sf.saxon.expr.parser.Location getLocation() { return default; }
		public virtual int getImplementationMethod() { return default; }
	}
}
