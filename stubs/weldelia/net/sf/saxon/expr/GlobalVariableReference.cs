// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.GlobalVariableReference).
namespace net.sf.saxon.expr
{
	public class GlobalVariableReference : global::net.sf.saxon.expr.VariableReference
	{
		public virtual int getBindingSlot() { return default; }
		public virtual object getVariableName() { return default; }
	}
}
