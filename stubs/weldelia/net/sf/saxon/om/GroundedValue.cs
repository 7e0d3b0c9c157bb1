// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.om.GroundedValue).
namespace net.sf.saxon.om
{
	public interface GroundedValue : global::net.sf.saxon.om.Sequence
	{
		public virtual int getLength() { return default; }
		public virtual object iterate() { return default; }
	}
}
