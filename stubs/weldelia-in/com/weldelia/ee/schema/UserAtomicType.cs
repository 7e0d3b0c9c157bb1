// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.UserAtomicType), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema
{
	public partial class UserAtomicType : UserSimpleType, net.sf.saxon.type.AtomicType
	{
		public UserAtomicType(object arg0)
		{
		}

		public virtual void setTypeName(object arg0, object arg1)
		{
		}

		public virtual void setFacetList(global::java.util.ArrayList arg0)
		{
		}

		public virtual int getFingerprint()
		{
			return default;
		}

		public virtual void mergeEnumerationFacets(global::com.weldelia.ee.schema.SchemaCompiler schemaCompiler)
		{
		}

		public virtual bool isCompilable()
		{
			return default;
		}

		public virtual net.sf.saxon.type.SchemaType getBuiltInBaseType()
		{
			return null;
		}

		public virtual int getWhitespaceAction()
		{
			return default;
		}

		public virtual global::java.util.List getExtendedFacetList()
		{
			return new global::java.util.ArrayList();
		}
	}
}
