// Stand-in: the engine (net.sf.saxon.type.ValidationParams), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.type
{
	public partial class ValidationParams : java.lang.Object
	{
		public virtual void put(object arg0, global::net.sf.saxon.om.GroundedValue val)
		{
		}
	}
}
