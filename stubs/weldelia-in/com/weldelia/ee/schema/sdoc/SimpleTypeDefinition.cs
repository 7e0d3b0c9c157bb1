// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.sdoc.SimpleTypeDefinition), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema.sdoc
{
	public partial class SimpleTypeDefinition : com.weldelia.ee.schema.UserSimpleType
	{
		public virtual global::com.weldelia.ee.schema.UserSimpleType getSimpleType()
		{
			return default;
		}

		public virtual int getFingerprint()
		{
			return default;
		}

		public virtual void setContainingDeclaration(object arg0, bool arg1)
		{
		}

		public virtual void setDerivationMethodName(string arg0)
		{
		}

		public virtual void setItemTypeReference(global::com.weldelia.ee.schema.TypeReference arg0)
		{
		}

		public virtual global::net.sf.saxon.om.StructuredQName getStructuredQName()
		{
			return default;
		}
	}
}
