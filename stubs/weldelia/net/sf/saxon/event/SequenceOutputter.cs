// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.event.SequenceOutputter).
namespace net.sf.saxon.@event
{
	public class SequenceOutputter : java.lang.Object
	{
		public virtual void close() { }
		public virtual global::net.sf.saxon.om.SequenceIterator iterate() { return default; }
	}
}
