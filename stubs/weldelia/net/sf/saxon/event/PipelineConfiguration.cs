// Stand-in: the engine (net.sf.saxon.event.PipelineConfiguration), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.@event
{
	public partial class PipelineConfiguration : java.lang.Object
	{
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

		public PipelineConfiguration(global::net.sf.saxon.@event.PipelineConfiguration arg0)
		{
		}

		public virtual void setErrorListener(object arg0)
		{
		}

		public virtual global::net.sf.saxon.Configuration getConfiguration()
		{
			return default;
		}

		public virtual global::net.sf.saxon.lib.UnfailingErrorListener getErrorListener()
		{
			return default;
		}

		public virtual global::net.sf.saxon.lib.SchemaURIResolver getSchemaURIResolver()
		{
			return default;
		}
	}
}
