// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.UserSimpleType), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema
{
	public partial class UserSimpleType : UserDefinedType, net.sf.saxon.type.SimpleType
	{
		public virtual string getDescription()
		{
			return default;
		}

		public virtual global::com.weldelia.ee.schema.Facet getFacet(global::java.lang.Class arg0)
		{
			return default;
		}

		public virtual bool validate(global::com.weldelia.ee.schema.SchemaCompiler compiler)
		{
			return default;
		}

		public virtual void addFacet(global::com.weldelia.ee.schema.Facet arg0)
		{
		}

		public virtual void setContextComponent(global::com.weldelia.ee.schema.ElementDecl arg0)
		{
		}

		public virtual void setBaseTypeReference(global::com.weldelia.ee.schema.TypeReference arg0)
		{
		}

		public virtual void setTypeName(global::net.sf.saxon.om.StructuredQName arg0, int num)
		{
		}
	}
}
