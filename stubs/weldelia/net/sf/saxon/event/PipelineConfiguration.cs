// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (PipelineConfiguration).
namespace net.sf.saxon.@event
{
	public class PipelineConfiguration : java.lang.Object
	{
		private net.sf.saxon.Configuration config;

		public virtual LocationProvider getLocationProvider()
		{
			return null;
		}

		public virtual net.sf.saxon.Configuration getConfiguration()
		{
			return config;
		}

		public virtual javax.xml.transform.ErrorListener getErrorListener()
		{
			return null;
		}
	}
}
