/*
 * Holds one conditional type alternative of a schema: an XPath test, kept both as a compiled
 * expression and as source text, paired with a reference to the type chosen when the test holds.
 * It also keeps the static context the test belongs to: namespace resolver, base URI, default
 * element namespace and declared parameters. The constructor and setters fill these fields, and
 * fixup must then resolve the type reference through the compiler before getSchemaType or
 * serialize can reach the target. serialize writes the alternative as an alternativeType element.
 * An inner callable exposes named component properties by forwarding to getComponentProperty.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using net.sf.saxon.expr;
using net.sf.saxon.om;
using net.sf.saxon.sxpath;
using net.sf.saxon.trans;
using net.sf.saxon.type;
using net.sf.saxon.value;
using java.lang;
using java.util;
namespace com.weldelia.ee.schema
{
	[Implements(new string[] { "net.sf.saxon.type.SchemaComponent" })]
	public class TypeAlternative : SchemaStructure, SchemaComponent
	{
		private XPathExpression condition;
		private string conditionText;
		private NamespaceResolver namespaceContext;
		private string baseURI;
		private string defaultNamespace;
		[Signature("Ljava/util/Map<Lnet/sf/saxon/om/StructuredQName;Lnet/sf/saxon/sxpath/XPathVariable;>;")]
		private Map declaredParams;
		private TypeReference typeReference;
		internal static java.lang.Class enterpriseConfigurationClass;
		private static ikvm.@internal.CallerID callerId;

		[Throws(new string[] { "net.sf.saxon.type.SchemaException" })]
		public override bool fixup(SchemaCompiler compiler)
		{
			// A null result means the reference did not resolve, so the fixup status is recorded
			// and false is returned to mark this alternative as unresolved.
			SchemaType schemaType = (SchemaType)PreparedSchema.validateReference(typeReference, compiler, false);
			if (schemaType == null)
			{
				setFixupStatus(SchemaComponent.ValidationStatus.las);
				return false;
			}
			// A user-defined target must also fix up successfully, and its failure is passed on as
			// false. Other targets need no further step.
			if (schemaType is UserSchemaComponent && !((UserSchemaComponent)schemaType).fixup(compiler))
			{
				return false;
			}
			return true;
		}

		[Throws(new string[]
		{
			"net.sf.saxon.type.MissingComponentException"
		})]
		public virtual SchemaType getSchemaType()
		{
			// Resolution is delegated to the type reference, which throws
			// MissingComponentException while no target is bound.
			return (SchemaType)typeReference.getTarget();
		}

		public virtual XPathExpression getCondition()
		{
			return condition;
		}

		public virtual string getDefaultElementNamespace()
		{
			return defaultNamespace;
		}

		public virtual string getBaseURI()
		{
			return baseURI;
		}

		public virtual NamespaceResolver getNamespaceContext()
		{
			return namespaceContext;
		}

		[Throws(new string[] { "net.sf.saxon.trans.XPathException" })]
		public virtual void serialize(SchemaModelSerializer serializer)
		{
			serializer.startElement("alternativeType");
			serializer.emitNamespaceContext(getNamespaceContext());
			// With no condition text, "true()" is written, so an alternative without a test
			// serializes as one that always matches.
			serializer.emitAttribute("test", conditionText != null ? conditionText : "true()");
			// The target is read through getTarget, which throws when the reference is unresolved,
			// so this method relies on the type reference having been bound first.
			serializer.emitAttribute("type", serializer.getTypeLink((SchemaType)typeReference.getTarget()));
			serializer.emitAttribute("defaultNamespace", getDefaultElementNamespace());
			serializer.emitAttribute("xml:base", getBaseURI());
			serializer.endElement();
		}

		public virtual Function getComponentAsFunction()
		{
			Callable callable = new ComponentPropertyCallable(this);
			throw new NoSuchFieldError("com.weldelia.ee.schema.TypeAlternative.COMPONENT_FUNCTION_TYPE");
		}

		public TypeAlternative(object config, XPathExpression condition, string text)
		{
			object obj = config;
			if (config != null)
			{
				obj = ByteCodeHelper.DynamicCast(obj, TypeAlternative.getEnterpriseConfigurationClass());
			}
			// The configuration is stored as passed in.
			setConfiguration(config);
			this.condition = condition;
			conditionText = text;
		}

		public virtual void setBaseURI(string baseURI)
		{
			this.baseURI = baseURI;
		}

		public virtual void setDefaultElementNamespace(string @namespace)
		{
			defaultNamespace = @namespace;
		}

		public virtual void setNamespaceContext(NamespaceResolver resolver)
		{
			namespaceContext = resolver;
		}

		[Signature("(Ljava/util/Map<Lnet/sf/saxon/om/StructuredQName;Lnet/sf/saxon/sxpath/XPathVariable;>;)V")]
		public virtual void setParameters(Map parameters)
		{
			declaredParams = parameters;
		}

		public virtual void setTypeReference(TypeReference type)
		{
			typeReference = type;
		}

		public virtual TypeReference getTypeReference()
		{
			return typeReference;
		}

		[Throws(new string[] { "net.sf.saxon.trans.XPathException" })]
		private Sequence getComponentProperty(XPathContext context, Sequence[] arguments)
		{
			// Only the first item of the first argument is read, and its string value selects the
			// property.
			string text = arguments[0].head().getStringValue();
			switch (text)
			{
			case "class":
				return new StringValue(CharSequence.Cast("Type Alternative"));
			case "implementation":
				return new ObjectValue(this);
			case "test":
				// The test is returned as a record built from its source text together with the
				// namespace context and base URI, so the text can be read in the context where it
				// was written.
				return SchemaStructure.makeXPathExpressionPropertyRecord(conditionText, namespaceContext, baseURI);
			case "type definition":
				getTypeReference().getTarget();
				throw new NoSuchMethodError("net.sf.saxon.type.SchemaComponent.getComponentAsFunction()Lnet.sf.saxon.om.Function;");
			default:
				// Property names that are not recognised yield an empty sequence rather than an
				// error.
				return EmptySequence.getInstance();
			}
		}

		public virtual string getConditionText()
		{
			return conditionText;
		}

		[Signature("()Ljava/util/Map<Lnet/sf/saxon/om/StructuredQName;Lnet/sf/saxon/sxpath/XPathVariable;>;")]
		public virtual Map getParameters()
		{
			return declaredParams;
		}

		// The class is looked up by name on the first call and cached in the static field, so
		// later calls reuse it.
		internal static java.lang.Class getEnterpriseConfigurationClass()
		{
			if (TypeAlternative.enterpriseConfigurationClass == null)
			{
				TypeAlternative.enterpriseConfigurationClass = ByteCodeHelper.DynamicClassLiteral("com.weldelia.config.EnterpriseConfiguration", TypeAlternative.getCallerId());
			}
			return TypeAlternative.enterpriseConfigurationClass;
		}

		// The caller identity is created on first use and then reused for every class lookup made
		// by this type.
		internal static ikvm.@internal.CallerID getCallerId()
		{
			if (TypeAlternative.callerId == null)
			{
				TypeAlternative.callerId = new CallerIdentity();
			}
			return TypeAlternative.callerId;
		}

		private sealed class CallerIdentity : ikvm.@internal.CallerID
		{
			internal CallerIdentity()
			{
			}
		}

		// Adapter that makes the property lookup callable as a function. It keeps its owning
		// alternative and forwards the context and arguments unchanged.
		private sealed class ComponentPropertyCallable : Callable
		{
			private readonly TypeAlternative owner;

			internal ComponentPropertyCallable(TypeAlternative owner)
			{
				this.owner = owner;
			}

			public Sequence call(XPathContext context, Sequence[] arguments)
			{
				return owner.getComponentProperty(context, arguments);
			}
		}
	}
}
