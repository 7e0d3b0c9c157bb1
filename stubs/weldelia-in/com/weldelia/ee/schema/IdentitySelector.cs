// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.IdentitySelector), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema
{
	public partial class IdentitySelector : SchemaStructure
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

		public virtual string getXPathDefaultNamespace()
		{
			return xPathDefaultNamespace;
		}

		public IdentitySelector(string value)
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
