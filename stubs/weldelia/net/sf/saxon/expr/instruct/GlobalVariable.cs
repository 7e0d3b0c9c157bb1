// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.instruct.GlobalVariable).
namespace net.sf.saxon.expr.instruct
{
	public class GlobalVariable : global::net.sf.saxon.expr.Binding
	{
		public virtual object getDeclaringComponent() { return default; }
	}
}
