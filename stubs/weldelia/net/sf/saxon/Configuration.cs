// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Configuration).
namespace net.sf.saxon
{
	public class Configuration : java.lang.Object
	{
		/// <summary>No licence is held by this stand-in, so every licensed feature is refused.</summary>
		public virtual void checkLicensedFeature(int feature, string name, int localLicenseId)
		{
			throw new net.sf.saxon.trans.XPathException("Requested feature (" + name + ") requires a license");
		}

		public virtual bool isLicensed()
		{
			return false;
		}

		public virtual bool isLicensedFeature(int feature)
		{
			return false;
		}

		/// <summary>
		/// Null here; Saxon's Configuration always supplies a type hierarchy.
		/// </summary>
		public virtual net.sf.saxon.type.TypeHierarchy getTypeHierarchy()
		{
			return null;
		}

		public virtual net.sf.saxon.query.StaticQueryContext newStaticQueryContext()
		{
			return null;
		}

		public virtual net.sf.saxon.@event.Receiver getAnnotationStripper(net.sf.saxon.@event.Receiver destination)
		{
			return destination;
		}

		/// <summary>
		/// Null here, where Saxon gives a serializer factory.
		/// </summary>
		public virtual net.sf.saxon.@event.SerializerFactory getSerializerFactory()
		{
			return null;
		}

		public virtual void checkLicensedFeature(int feature, string name)
		{
			checkLicensedFeature(feature, name, -1);
		}

		/// <summary>
		/// Null here, unlike Saxon, which returns the platform in use.
		/// </summary>
		public static Platform getPlatform()
		{
			return null;
		}

		public virtual object getInstance(string className, global::System.Type classLoader)
		{
			return null;
		}

		public virtual bool isAllowExternalFunctions()
		{
			return false;
		}
		public virtual global::net.sf.saxon.lib.ConversionRules getConversionRules() { return default; }
		public virtual object getValidCharacterChecker() { return default; }
		public virtual int getXsdVersion() { return default; }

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

		/// <summary>
		/// Null here; Saxon builds a new pipeline configuration on each call.
		/// </summary>
		public virtual global::net.sf.saxon.@event.PipelineConfiguration makePipelineConfiguration()
		{
			return default;
		}

		public static class LicenseFeature
		{
			public const int SCHEMA_VALIDATION = 1;
		}

		public virtual javax.xml.transform.ErrorListener getErrorListener()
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
