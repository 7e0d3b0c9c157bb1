// Stand-in: the missing com.weldelia core (com.weldelia.config.EnterpriseConfiguration), with only what the com.weldelia code calls; it hands on the project's schema compiler and schema resolver, and is a ProfessionalConfiguration as the style node factories expect.
namespace com.weldelia.config
{
	public partial class EnterpriseConfiguration : ProfessionalConfiguration
	{
		public virtual global::com.weldelia.ee.schema.PreparedSchema getSuperSchema()
		{
			return default;
		}

		public virtual global::net.sf.saxon.om.NamePool getNamePool()
		{
			return default;
		}

		public virtual global::net.sf.saxon.lib.SchemaURIResolver getSchemaURIResolver()
		{
			return new global::com.weldelia.ee.config.StandardSchemaResolver(this);
		}

		public virtual int[] getOccurrenceLimits()
		{
			return default;
		}

		public virtual global::net.sf.saxon.lib.Logger getLogger()
		{
			return default;
		}

		public virtual global::com.weldelia.ee.schema.SchemaCompiler newSchemaCompiler()
		{
			return new global::com.weldelia.ee.schema.SchemaCompiler(this);
		}

		public virtual object getConfigurationProperty(object arg0)
		{
			return default;
		}

		public virtual string getLicenseFeature(string arg0)
		{
			return default;
		}

		public virtual void importComponents(object arg0)
		{
		}

		public virtual int getNamespaceStatus(string namespaceUri)
		{
			return default;
		}

		public virtual bool getBooleanProperty(object arg0)
		{
			return default;
		}

		public virtual void addSchema(global::com.weldelia.ee.schema.PreparedSchema arg0)
		{
		}

		public virtual bool isSchemaAvailable(string arg0)
		{
			return default;
		}

		public virtual bool isTiming()
		{
			return default;
		}

		public virtual void removeSchema(string namespaceUri)
		{
		}

		public virtual object getSchemaType(global::net.sf.saxon.om.StructuredQName typeName)
		{
			return default;
		}

		public virtual int registerLocalLicense(string arg0)
		{
			return default;
		}
	}
}
