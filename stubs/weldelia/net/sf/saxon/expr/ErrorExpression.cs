// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.ErrorExpression).
namespace net.sf.saxon.expr
{
	public class ErrorExpression : global::net.sf.saxon.expr.Expression
	{
		public virtual string getMessage() { return default; }
		public virtual string getErrorCodeLocalPart() { return default; }
		public virtual global::net.sf.saxon.expr.parser.Location getLocation() { return default; }
		public virtual bool isTypeError() { return default; }
	}
}
