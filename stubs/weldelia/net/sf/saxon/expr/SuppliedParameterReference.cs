// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.SuppliedParameterReference).
namespace net.sf.saxon.expr
{
	public class SuppliedParameterReference : global::net.sf.saxon.expr.Expression
	{
		public virtual int getSlotNumber() { return default; }
	}
}
