// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.sdoc.XSDSchema), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema.sdoc
{
	public partial class XSDSchema : SchemaElement
	{

		public virtual int getErrorCount()
		{
			return default;
		}

		public virtual global::java.util.Collection getGlobalParams()
		{
			return default;
		}

		public virtual string getTargetNamespace()
		{
			return default;
		}

		public virtual void setReferrer(global::com.weldelia.ee.schema.sdoc.XSDInclude arg0)
		{
		}

		public virtual void processAllAttributes()
		{
		}

		public virtual void validateSubtree(global::com.weldelia.ee.schema.SchemaCompiler arg0)
		{
		}

		public virtual global::net.sf.saxon.tree.iter.AxisIterator iterateAxis(byte arg0, global::net.sf.saxon.pattern.NameTest nameTest)
		{
			return default;
		}

		public virtual global::com.weldelia.ee.schema.SchemaCompiler getSchemaCompiler()
		{
			return default;
		}

		public virtual string getXPathDefaultNamespace()
		{
			return default;
		}

		public virtual global::java.util.Set getAllowedExtensions()
		{
			return default;
		}

		public virtual string getElementFormDefault()
		{
			return default;
		}

		public virtual object getBlockDefault()
		{
			return default;
		}

		public virtual object getFinalDefault()
		{
			return default;
		}
	}
}
