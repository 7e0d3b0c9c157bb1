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

		/// <summary>
		/// Always null, because config is never set, unlike Saxon.
		/// </summary>
		public virtual net.sf.saxon.Configuration getConfiguration()
		{
			return config;
		}

		private object errorListener;

		public virtual net.sf.saxon.lib.UnfailingErrorListener getErrorListener()
		{
			return errorListener as net.sf.saxon.lib.UnfailingErrorListener;
		}

		public virtual void setUseXsiSchemaLocation(bool arg0)
		{
		}

		public virtual void setHostLanguage(object arg0)
		{
		}

		public virtual global::net.sf.saxon.@event.ParseOptions getParseOptions()
		{
			return default;
		}

		/// <summary>
		/// Ignores its argument, where Saxon copies that pipeline's settings.
		/// </summary>
		public PipelineConfiguration(global::net.sf.saxon.@event.PipelineConfiguration arg0)
		{
		}

		public virtual void setErrorListener(object listener)
		{
			errorListener = listener;
		}

		public virtual global::net.sf.saxon.lib.SchemaURIResolver getSchemaURIResolver()
		{
			return default;
		}

		public PipelineConfiguration()
		{
		}
	}
}
