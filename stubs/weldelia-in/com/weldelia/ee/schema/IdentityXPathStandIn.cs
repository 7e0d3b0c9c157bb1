// Stand-in helper, not a class of com.weldelia: what the IdentitySelector and IdentityField stand-ins share (an XPath with its namespace context and compiled expression).
namespace com.weldelia.ee.schema
{
	public abstract class IdentityXPathStandIn : SchemaStructure
	{
		private readonly string xpath;
		private net.sf.saxon.om.NamespaceResolver namespaceContext;
		private net.sf.saxon.expr.Expression selectExpression;
		private string xPathDefaultNamespace;

		protected IdentityXPathStandIn(string xpath)
		{
			this.xpath = xpath;
		}

		public virtual string getXPath()
		{
			return xpath;
		}

		public virtual net.sf.saxon.om.NamespaceResolver getNamespaceContext()
		{
			return namespaceContext;
		}

		public virtual void setNamespaceContext(net.sf.saxon.om.SavedNamespaceContext namespaceContext)
		{
			this.namespaceContext = namespaceContext;
		}

		public virtual net.sf.saxon.expr.Expression getSelectExpression()
		{
			return selectExpression;
		}

		public virtual void setSelectExpression(object expression)
		{
			selectExpression = (net.sf.saxon.expr.Expression)expression;
		}

		public virtual void setSelection(net.sf.saxon.pattern.Pattern path)
		{
		}

		public virtual string getXPathDefaultNamespace()
		{
			return xPathDefaultNamespace;
		}

		public virtual void setXPathDefaultNamespace(string uri)
		{
			xPathDefaultNamespace = uri;
		}
	}
}
