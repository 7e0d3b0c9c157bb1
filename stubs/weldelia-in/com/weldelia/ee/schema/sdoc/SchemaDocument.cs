// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.sdoc.SchemaDocument), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema.sdoc
{
	public partial class SchemaDocument : java.lang.Object
	{
		public virtual bool isCompiledSchemaDocument()
		{
			return default;
		}

		public virtual string getTargetNamespace()
		{
			return default;
		}

		public virtual global::com.weldelia.ee.schema.sdoc.XSDSchema getXSDSchema()
		{
			return default;
		}

		public virtual global::net.sf.saxon.om.TreeInfo getDocument()
		{
			return default;
		}

		public SchemaDocument(global::net.sf.saxon.om.TreeInfo arg0)
		{
		}
	}
}
