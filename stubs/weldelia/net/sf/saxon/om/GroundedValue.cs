// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.om.GroundedValue).
namespace net.sf.saxon.om
{
	public class GroundedValue : java.lang.Object
	{
		public virtual int getLength() { return default; }
		public virtual object iterate() { return default; }
	}
}
