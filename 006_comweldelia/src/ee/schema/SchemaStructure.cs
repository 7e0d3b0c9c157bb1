/*
 * Records where a schema component was declared and tracks its fixup and validation status through
 * compilation. setLocator fills the system id and line number from a locator, and for a tree node
 * also stores the node's path as the generated id. hasSameLocation uses these values to decide
 * whether two components come from the same place. The compilation hooks lookForCycles, fixup and
 * elaborate do nothing here and are meant to be overridden. Two nested Callable classes hold a
 * namespace resolver and expression data, and pass XPath calls to static helpers that return a
 * property selected by its name.
 */
using com.weldelia.config;
using java.lang;
using javax.xml.transform;
using net.sf.saxon.expr;
using net.sf.saxon.expr.parser;
using net.sf.saxon.om;
using net.sf.saxon.tree.util;
using net.sf.saxon.type;
using net.sf.saxon.value;
namespace com.weldelia.ee.schema
{
    #region 

	public abstract class SchemaStructure : Object, Location
	{
	    
		private string systemId;

		private int lineNumber;
		
		private string generatedId;

		private string schemaDocumentURI;

		/// <summary>
		/// Both statuses start as NOT_VALIDATED, and the constructor sets them again.
		/// isValidationNeeded reads only validationStatus.
		/// </summary>
		private SchemaComponent.ValidationStatus fixupStatus = SchemaComponent.ValidationStatus.NOT_VALIDATED;

		private SchemaComponent.ValidationStatus validationStatus = SchemaComponent.ValidationStatus.NOT_VALIDATED;

		private object config;

		private int redefinitionLevel;

		public virtual string getSystemId() {
			return systemId;
		}


		public virtual int getLineNumber() {
			return lineNumber;
		}

		public virtual int getColumnNumber() {
			// The column is not tracked, and -1 means unknown. As a result, two base instances
			// always match on column in hasSameLocation.
			return -1;
		}

		/// <summary>
		/// Reads the first item of the first argument as a property name and returns the matching
		/// value. For example, "base URI" gives baseURI as an xs:anyURI. An unrecognised name gives
		/// an empty sequence.
		/// </summary>
		private static Sequence getExpressionProperty(NamespaceResolver nsResolver, string baseURI, string expressionText, XPathContext context, 
			Sequence[] arguments)
		{
			var prop = arguments[0].head().getStringValue();
			switch (prop)
			{
				case "namespace bindings":
				{
					java.util.ArrayList nsList = new java.util.ArrayList();
					var prefixIterator = nsResolver.iteratePrefixes();
					while (prefixIterator.hasNext())
					{
						var prefix = (string) prefixIterator.next();
						Callable binding = new NamespaceBindingAccessor(prefix, nsResolver);
						throw new NoSuchFieldError("net.sf.saxon.type.SchemaComponent.COMPONENT_FUNCTION_TYPE");
					}
					return SequenceExtent.makeSequenceExtent(nsList);
				}
				case "default namespace":
				{
					// Passing true asks the resolver to apply the default namespace to the empty
					// prefix.
					string defaultNamespace = nsResolver.getURIForPrefix("", true);
					return new AnyURIValue(CharSequence.Cast(defaultNamespace));
				}
				case "base URI":
				{
					return new AnyURIValue(CharSequence.Cast(baseURI));
				}
				case "expression":
				{
					return new StringValue(CharSequence.Cast(expressionText));
				}
				default:
					return EmptySequence.getInstance();
			}
		}

		/// <summary>
		/// Returns the bound prefix for "prefix", or its namespace URI for "namespace". With false,
		/// the empty prefix is not mapped to the default namespace.
		/// </summary>
		private static Sequence getNamespaceBindingProperty(string prefix, NamespaceResolver nsResolver, XPathContext context, Sequence[] arguments)
		{
			var prop = arguments[0].head().getStringValue();
			switch (prop)
			{
				case "prefix":
				{
					return new StringValue(CharSequence.Cast(prefix));
				}
				case "namespace":
				{
					string ns = nsResolver.getURIForPrefix(prefix, false);
					return new AnyURIValue(CharSequence.Cast(ns));
				}
			}
			// Any property name other than the two handled above gives an empty sequence.
			return EmptySequence.getInstance();
		}

		public SchemaStructure()
		{
			fixupStatus = SchemaComponent.ValidationStatus.NOT_VALIDATED;
			validationStatus = SchemaComponent.ValidationStatus.NOT_VALIDATED;
		}

		public virtual string getPublicId()
		{
			return null;
		}


		/// <summary>
		/// Returns this object rather than a copy. Later calls to setLocator or setLineNumber
		/// change what the saved Location reports.
		/// </summary>
		public virtual Location saveLocation()
		{
			return this;
		}

		/// <summary>
		/// A null locator leaves every field unchanged. generatedId is overwritten only when the
		/// locator is a NodeInfo, and otherwise keeps its earlier value.
		/// </summary>
		public virtual void setLocator(SourceLocator locator)
		{
			if (locator!=null)
			{
				systemId = locator.getSystemId();
				lineNumber = locator.getLineNumber();
				if (locator is NodeInfo)
				{
					generatedId = Navigator.getPath((NodeInfo) locator);
				}
			}
		}

		public virtual void setSystemId(string systemId)
		{
			this.systemId = systemId;
		}


		public virtual void setLineNumber(int lineNumber)
		{
			this.lineNumber = lineNumber;
		}


		public virtual void setSchemaDocumentURI(string uri)
		{
			schemaDocumentURI = uri;
		}

		public virtual string getSchemaDocumentURI()
		{
			return schemaDocumentURI;
		}


		public virtual void setGeneratedId(string generatedId)
		{
			this.generatedId = generatedId;
		}


		public virtual string getGeneratedId()
		{
			return generatedId;
		}


		public virtual SchemaComponent.ValidationStatus getValidationStatus()
		{
			return validationStatus;
		}

		/// <summary>
		/// True only for NOT_VALIDATED. Any other status counts as not needing validation.
		/// </summary>
		public virtual bool isValidationNeeded()
		{
			return validationStatus == SchemaComponent.ValidationStatus.NOT_VALIDATED;
		}


		public virtual void setValidationStatus(SchemaComponent.ValidationStatus status)
		{
			validationStatus = status;
		}


		public virtual SchemaComponent.ValidationStatus getFixupStatus()
		{
			return fixupStatus;
		}


		public virtual void setFixupStatus(SchemaComponent.ValidationStatus status)
		{
			fixupStatus = status;
		}


		public virtual void setConfiguration(object config)
		{
			object checkedConfig = config;
			if (config != null)
			{
				checkedConfig = (EnterpriseConfiguration) checkedConfig;
			}
			this.config = config;
		}


		public virtual object getConfiguration()
		{
			return this.config;
		}


		public virtual void setRedefinitionLevel(int level)
		{
			redefinitionLevel = level;
		}


		public virtual int getRedefinitionLevel()
		{
			return redefinitionLevel;
		}

		/// <summary>
		/// The default hooks check for no cycles, report fixup as successful and elaborate nothing.
		/// </summary>
		public virtual void lookForCycles(java.util.Stack references, SchemaCompiler compiler)
		{
		}


		public virtual bool fixup(SchemaCompiler compiler)
		{
			return true;
		}


		public virtual void elaborate(SchemaCompiler compiler)
		{
		}

		protected internal static Function makeXPathExpressionPropertyRecord(string conditionText, NamespaceResolver nsResolver,
			string baseURI)
		{
			Callable implementation = new ExpressionPropertyAccessor(nsResolver, baseURI, conditionText);
			throw new NoSuchFieldError("net.sf.saxon.type.SchemaComponent.COMPONENT_FUNCTION_TYPE");
		}

		public virtual bool hasSameLocation(SchemaStructure other)
		{
			if (!UserDefinedType.isSameURI(getSystemId(), other.getSystemId()))
			{
				return false;
			}
			if (getLineNumber() >= 0 && other.getLineNumber() >= 0)
			{
				return ((getLineNumber() == other.getLineNumber() && getColumnNumber() == other.getColumnNumber()) ? 1 : 0) != 0;
			}
			return ((generatedId != null && other.generatedId != null && java.lang.String.instancehelper_equals(generatedId, other.generatedId))
				? 1 : 0) != 0;
		}

		/// <summary>
		/// Captures the resolver, base URI and expression text so that an XPath call can reach
		/// getExpressionProperty without other state.
		/// </summary>
		private sealed class ExpressionPropertyAccessor : Callable
		{
			private readonly NamespaceResolver nsResolver;

			private readonly string baseURI;

			private readonly string expressionText;

			internal ExpressionPropertyAccessor(NamespaceResolver nsResolver, string baseURI, string expressionText)
			{
				this.nsResolver = nsResolver;
				this.baseURI = baseURI;
				this.expressionText = expressionText;
			}

			public Sequence call(XPathContext context, Sequence[] arguments)
			{
				return getExpressionProperty(nsResolver, baseURI, expressionText, context, arguments);
			}
		}

		/// <summary>
		/// Binds one prefix and its resolver, so that each call answers for that single namespace
		/// binding.
		/// </summary>
		private sealed class NamespaceBindingAccessor : Callable
		{
			private readonly string prefix;

			private readonly NamespaceResolver nsResolver;

			internal NamespaceBindingAccessor(string prefix, NamespaceResolver nsResolver)
			{
				this.prefix = prefix;
				this.nsResolver = nsResolver;
			}

			public Sequence call(XPathContext context, Sequence[] arguments)
			{
				return getNamespaceBindingProperty(prefix, nsResolver, context, arguments);
			}
		}
	}

    #endregion

 

 

}
