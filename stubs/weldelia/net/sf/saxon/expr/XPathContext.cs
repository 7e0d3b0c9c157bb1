// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.XPathContext).
namespace net.sf.saxon.expr
{
	public class XPathContext : java.lang.Object
	{
		public virtual global::net.sf.saxon.@event.Receiver getReceiver() { return default; }
		public virtual global::net.sf.saxon.Controller getController() { return default; }
		public virtual void setReceiver(object p0) { }
		public virtual void setReceiver(global::net.sf.saxon.@event.Receiver p0) { }
	}
}
