// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.IdentityField), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema
{
	public partial class IdentityField : SchemaStructure
	{
		public virtual string getXPath()
		{
			return default;
		}

		public virtual global::net.sf.saxon.om.NamespaceResolver getNamespaceContext()
		{
			return default;
		}

		public virtual string getSchemaDocumentURI()
		{
			return default;
		}

		public virtual global::net.sf.saxon.expr.Expression getSelectExpression()
		{
			return default;
		}

		public virtual void setSelectExpression(object arg0)
		{
		}

		public virtual int getCardinality(global::net.sf.saxon.expr.parser.ExpressionVisitor visitor, global::net.sf.saxon.expr.parser.ContextItemStaticInfo cinfo)
		{
			return default;
		}

		public virtual void setBuiltInBaseType(global::net.sf.saxon.type.BuiltInAtomicType arg0, bool arg1)
		{
		}

		public virtual string getXPathDefaultNamespace()
		{
			return xPathDefaultNamespace;
		}

		public virtual global::net.sf.saxon.type.BuiltInAtomicType getBuiltInBaseType()
		{
			return default;
		}

		public virtual bool isListValued()
		{
			return default;
		}

		public IdentityField(string value)
		{
		}

		public virtual void setSelection(global::net.sf.saxon.pattern.Pattern path)
		{
		}

		public virtual void setNamespaceContext(global::net.sf.saxon.om.SavedNamespaceContext arg0)
		{
		}

		private string xPathDefaultNamespace;

		public virtual void setXPathDefaultNamespace(string value2)
		{
			this.xPathDefaultNamespace = value2;
		}
	}
}
