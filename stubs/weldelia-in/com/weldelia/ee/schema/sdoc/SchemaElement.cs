// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.sdoc.SchemaElement), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema.sdoc
{
	using com.weldelia.ee.schema;

	public partial class SchemaElement : net.sf.saxon.tree.linked.ElementImpl
	{
		public virtual void prepareAttributes()
		{
		}

		public virtual void validate(SchemaCompiler compiler)
		{
		}

		protected internal virtual bool isFinalState(int state)
		{
			return false;
		}

		public virtual void postValidate(SchemaCompiler compiler)
		{
		}

		public partial class XPathStaticContext : net.sf.saxon.sxpath.IndependentContext
		{
			public XPathStaticContext(SchemaElement element, object config) : base((net.sf.saxon.Configuration)config)
			{
			}

			public virtual void setXPathLanguageLevel(int level)
			{
			}

			public virtual global::net.sf.saxon.sxpath.XPathVariable declareVariable(object arg0)
			{
				return default;
			}
		}

		public virtual global::net.sf.saxon.om.AttributeCollection getAttributeList()
		{
			return default;
		}

		public virtual void allowAttributes(global::net.sf.saxon.om.AttributeCollection arg0, string[] arg1)
		{
		}

		public virtual void processId()
		{
		}

		public virtual bool parseBooleanAttribute(string arg0, string arg1)
		{
			return default;
		}

		public virtual void checkContentModel(int[][] arg0, int[][] arg1, bool arg2)
		{
		}

		public virtual global::net.sf.saxon.tree.iter.AxisIterator iterateAxis(object arg0)
		{
			return default;
		}

		public virtual void illegalElement(global::net.sf.saxon.tree.linked.NodeImpl arg0)
		{
		}

		public virtual global::com.weldelia.ee.schema.SingleNamespaceSchema getSchema()
		{
			return default;
		}

		public virtual global::net.sf.saxon.om.NodeInfo getParent()
		{
			return default;
		}

		public virtual void error(object arg0)
		{
		}

		public virtual global::com.weldelia.ee.schema.sdoc.XSDSchema getXSDSchema()
		{
			return default;
		}

		public virtual void setBaseURI(object arg0)
		{
		}

		public virtual bool isTopLevel()
		{
			return default;
		}

		public virtual void requireAttribute(global::net.sf.saxon.om.AttributeCollection arg0, string arg1)
		{
		}

		public virtual global::net.sf.saxon.om.StructuredQName getComponentName(string arg0, int arg1)
		{
			return default;
		}

		public virtual object getConfiguration()
		{
			return default;
		}

		public virtual void checkOnlyChildIsAnnotation()
		{
		}

		public virtual global::com.weldelia.ee.schema.sdoc.SimpleTypeDefinition getContainingSimpleType()
		{
			return default;
		}

		public virtual int getFingerprint(string arg0, object arg1)
		{
			return default;
		}

		public virtual void warning(string arg0)
		{
		}

		public virtual void missingAttribute(string arg0)
		{
		}

		public virtual global::com.weldelia.ee.schema.sdoc.SchemaNodeFactory getSchemaNodeFactory()
		{
			return default;
		}

		public virtual void mustBeFirstElement(string arg0)
		{
		}

		public virtual void duplicateElement(string arg0)
		{
		}

		public virtual void mutuallyExclusiveElementAndAttribute(string arg0, string arg1)
		{
		}

		public virtual void invalidAttributeValue(string arg0, string str1, string arg2)
		{
		}

		public virtual void checkMutuallyExclusiveAttributes(string arg0, string arg1)
		{
		}

		public virtual global::net.sf.saxon.om.NamespaceResolver makeNamespaceContext()
		{
			return default;
		}

		public virtual bool hasChildNodes()
		{
			return default;
		}

		public virtual string getLineNumber()
		{
			return default;
		}

		public virtual int parseFinalOrBlock(string arg0, string arg1, int arg2)
		{
			return default;
		}

		public virtual void mutuallyExclusiveAttributes(string arg0, string arg1)
		{
		}

		public virtual void checkPermittedType(int fingerprint, string str11, string arg2)
		{
		}

		public virtual int processMinOccurs(string str4)
		{
			return default;
		}

		public virtual int processMaxOccurs(string str5)
		{
			return default;
		}

		public virtual void checkLocalTargetNamespace(string arg0)
		{
		}

		public virtual void processAllowedNamespaces(string arg0, global::com.weldelia.ee.schema.Wildcard arg1)
		{
		}

		public virtual void processDisallowedNamespaces(string arg0, global::com.weldelia.ee.schema.Wildcard arg1)
		{
		}

		public virtual void processDisallowedQNames(string arg0, global::com.weldelia.ee.schema.Wildcard arg1)
		{
		}

		public virtual string getURIForPrefix(string arg0, bool arg1)
		{
			return default;
		}

		public static readonly string NAMESPACE_TARGET;

		public static readonly string NAMESPACE_LOCAL;

		public virtual global::net.sf.saxon.om.StructuredQName getComponentName(string lexicalName, bool useDefaultNamespace)
		{
			return default;
		}
	}
}
