// Stand-in: the engine (net.sf.saxon.s9api.Processor), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.s9api
{
	public partial class Processor : java.lang.Object
	{
		public virtual object getConfigurationProperty(object arg0)
		{
			return default;
		}

		public virtual global::net.sf.saxon.Configuration getUnderlyingConfiguration()
		{
			return default;
		}
	}
}
