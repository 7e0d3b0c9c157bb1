// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.Controller).
namespace net.sf.saxon
{
	public class Controller : java.lang.Object
	{
		public virtual global::net.sf.saxon.@event.SequenceOutputter allocateSequenceOutputter(int p0) { return default; }
	}
}
