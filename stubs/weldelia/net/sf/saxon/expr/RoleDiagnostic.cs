// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.RoleDiagnostic).
namespace net.sf.saxon.expr
{
	public class RoleDiagnostic : java.lang.Object
	{
		public virtual string composeRequiredMessage(global::net.sf.saxon.type.ItemType p0) { return default; }
		public virtual string getErrorCode() { return default; }
	}
}
