// Stand-in: the engine (net.sf.saxon.Configuration), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon
{
	public partial class Configuration : java.lang.Object
	{
		/// <summary>No licence is installed in this stand-in, so no licensed feature is available.</summary>
		public virtual bool isLicensedFeature(int feature)
		{
			return false;
		}

		public const int XML_SCHEMA = 50;

		public virtual global::java.util.Collection getDeclaredSchemaParameters()
		{
			return default;
		}

		public virtual global::net.sf.saxon.serialize.SerializationProperties obtainDefaultSerializationProperties()
		{
			return default;
		}

		public virtual global::net.sf.saxon.@event.Receiver getDocumentValidator(global::net.sf.saxon.@event.Receiver arg0, object arg1, global::net.sf.saxon.@event.ParseOptions arg2, object arg3)
		{
			return default;
		}

		public virtual global::net.sf.saxon.type.SchemaType getSchemaType(object arg0)
		{
			return default;
		}

		public virtual global::net.sf.saxon.type.SchemaDeclaration getElementDeclaration(int arg0)
		{
			return default;
		}

		public virtual int getXsdVersion()
		{
			return default;
		}

		public virtual global::net.sf.saxon.@event.PipelineConfiguration makePipelineConfiguration()
		{
			return default;
		}

		public static class LicenseFeature
		{
			public const int SCHEMA_VALIDATION = 1;
		}

		public virtual void checkLicensedFeature(int feature, string name, int localLicenseId)
		{
			if (!isLicensedFeature(feature))
			{
				throw new java.lang.IllegalStateException("Requested feature (" + name + ") requires a licence");
			}
		}

		public virtual global::net.sf.saxon.lib.ConversionRules getConversionRules()
		{
			return default;
		}
		public virtual object getErrorListener()
		{
			return default;
		}

		public virtual global::net.sf.saxon.lib.InvalidityReportGenerator createValidityReporter()
		{
			return default;
		}

		public virtual void sealNamespace(string pendingNamespace)
		{
		}
	}
}
