// Stand-in: the engine (net.sf.saxon.s9api.XdmValue), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.s9api
{
	public partial class XdmValue : java.lang.Object
	{
		public virtual global::net.sf.saxon.om.Sequence getUnderlyingValue()
		{
			return default;
		}

		public static global::net.sf.saxon.s9api.XdmValue wrap(global::net.sf.saxon.om.GroundedValue val)
		{
			return default;
		}
	}
}
