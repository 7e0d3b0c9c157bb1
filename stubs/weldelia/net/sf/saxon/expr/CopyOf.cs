// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.CopyOf).
namespace net.sf.saxon.expr
{
	public class CopyOf : global::net.sf.saxon.expr.instruct.ValidatingInstruction
	{
		public virtual bool isCopyNamespaces() { return default; }
		public virtual bool isValidating() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getSelectExpression() { return default; }
		public virtual int getValidationAction() { return default; }
	}
}
