// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (XPathContext).
namespace net.sf.saxon.expr
{
	public interface XPathContext
	{
		net.sf.saxon.@event.SequenceReceiver getReceiver();

		XPathContextMajor newContext();

		net.sf.saxon.om.Item getContextItem();

		int getLast();

		XPathContextMajor newCleanContext();
		public virtual global::net.sf.saxon.Controller getController() { return default; }
		public virtual void setReceiver(object p0) { }
		public virtual void setReceiver(global::net.sf.saxon.@event.Receiver p0) { }
	}
}
