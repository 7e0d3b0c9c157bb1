// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (StyleElement).
namespace net.sf.saxon.style
{
	public abstract class StyleElement : net.sf.saxon.tree.linked.ElementImpl, javax.xml.transform.SourceLocator
	{
		public virtual bool isInstruction()
		{
			return false;
		}

		protected internal virtual bool mayContainSequenceConstructor()
		{
			return false;
		}

		protected internal virtual void prepareAttributes()
		{
		}

		public virtual void validate(ComponentDeclaration decl)
		{
		}

		public virtual net.sf.saxon.expr.Expression compile(Compilation exec, ComponentDeclaration decl)
		{
			return null;
		}

		public virtual net.sf.saxon.om.AttributeCollection getAttributeList()
		{
			return null;
		}

		public virtual net.sf.saxon.expr.Expression makeExpression(string expression, int attributeNumber)
		{
			return null;
		}

		protected internal virtual void checkUnknownAttribute(net.sf.saxon.om.NodeName name)
		{
		}

		public virtual net.sf.saxon.expr.parser.Location allocateLocation()
		{
			return null;
		}

		public virtual net.sf.saxon.Configuration getConfiguration()
		{
			return null;
		}

		public virtual PackageData getPackageData()
		{
			return null;
		}

		protected internal virtual void reportAbsence(string attributeName)
		{
		}

		/// <summary>
		/// Gives the expression back unchecked, whereas Saxon applies static type checking.
		/// </summary>
		public virtual net.sf.saxon.expr.Expression typeCheck(string name, net.sf.saxon.expr.Expression exp)
		{
			return exp;
		}

		public virtual void setNamespaceDeclarations(net.sf.saxon.om.NamespaceBinding[] namespaces, int namespacesUsed)
		{
		}

		public virtual void initialise(net.sf.saxon.om.NodeName elemName, net.sf.saxon.type.SchemaType elementType, net.sf.saxon.tree.util.AttributeCollectionImpl atts, net.sf.saxon.om.NodeInfo parent, int sequenceNumber)
		{
		}

		public virtual void setLocation(string systemId, int lineNumber, int columnNumber)
		{
		}

		public virtual void processStandardAttributes(string @namespace)
		{
		}

		public virtual void setValidationError(net.sf.saxon.trans.XPathException reason, int circumstances)
		{
		}

		public virtual bool isExtensionNamespace(string uri)
		{
			return false;
		}

		public virtual void substituteFor(StyleElement temp)
		{
		}

		public virtual bool isDeclaration()
		{
			return false;
		}

		protected internal virtual void index(Declaration decl, PrincipalStylesheetModule top)
		{
		}

		public virtual void validate(Declaration decl)
		{
		}

		public virtual void compileDeclaration(net.sf.saxon.expr.instruct.Executable exec, Declaration decl)
		{
		}

		protected internal virtual void issueWarning(string message, javax.xml.transform.SourceLocator locator)
		{
		}

		/// <summary>
		/// Does nothing here, so the error is not reported and compiling goes on; in Saxon it
		/// reports the error and the compilation fails.
		/// </summary>
		protected internal virtual void compileError(string message, string errorCode)
		{
		}

		protected internal virtual void compileError(net.sf.saxon.trans.XPathException error)
		{
		}

		public virtual void setObjectName(net.sf.saxon.om.StructuredQName qName)
		{
		}

		public virtual net.sf.saxon.om.StructuredQName getObjectName()
		{
			return null;
		}

		/// <summary>
		/// Gives null for any input, unlike Saxon, which resolves the prefix against the element's
		/// in-scope namespaces.
		/// </summary>
		public virtual net.sf.saxon.om.StructuredQName makeQName(string lexicalQName)
		{
			return null;
		}

		public virtual PreparedStylesheet getPreparedStylesheet()
		{
			return null;
		}

		protected StyleElement()
		{
		}

		protected StyleElement(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
		}
	}
}
