// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.LocalBinding).
namespace net.sf.saxon.expr
{
	public class LocalBinding : global::net.sf.saxon.expr.Binding
	{
		public virtual int getLocalSlotNumber() { return default; }
	}
}
