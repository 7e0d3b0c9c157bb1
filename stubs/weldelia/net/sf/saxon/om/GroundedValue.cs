// Stand-in: the engine (net.sf.saxon.om.GroundedValue), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.om
{
	public partial interface GroundedValue : Sequence
	{
		public virtual int getLength() { return default; }
		public virtual object iterate() { return default; }
	}
}
