// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.event.Receiver).
namespace net.sf.saxon.@event
{
	public interface Receiver
	{
		public virtual void append(global::net.sf.saxon.om.Item p0, global::net.sf.saxon.expr.parser.Location p1, int p2) { }
	}
}
