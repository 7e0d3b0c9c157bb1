/*
 * Models an XML Schema identity constraint as a qualified name, one selector and an ordered list
 * of fields, plus a reference type that finds a constraint by name. The setters and addField fill
 * in a constraint, validate checks its basic shape, and typeCheck type-checks the selector and
 * then each field. typeCheck also sends warnings to the schema compiler and records each field's
 * built-in base type, which serialize later writes out. getComponentProperty answers named
 * property queries through a Callable adapter. IdentityConstraintReference looks up its target
 * first in the compiler's prepared schema, then in the configuration's super schema, and otherwise
 * marks itself dangling.
 */
using System;
using System.ComponentModel;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.lang;
using java.util;
using javax.xml.transform;
using net.sf.saxon;
using net.sf.saxon.expr;
using net.sf.saxon.expr.parser;
using net.sf.saxon.om;
using net.sf.saxon.pattern;
using net.sf.saxon.sxpath;
using net.sf.saxon.type;
using net.sf.saxon.value;
using org.xml.sax;
using ExpressionVisitor = net.sf.saxon.expr.parser.ExpressionVisitor;

namespace com.weldelia.ee.schema{
	/// <summary>
	/// Subclasses supply only the category text, which serves both as the "identity-constraint
	/// category" property and as the serialized element name. The name, selector and fields must be
	/// set before validate, typeCheck or serialize are called.
	/// </summary>
	[Implements(new string[] {"com.weldelia.ee.schema.UserSchemaComponent", "com.weldelia.ee.schema.SerializableSchemaComponent"})]
	public abstract class IdentityConstraint : SchemaStructure, UserSchemaComponent, net.sf.saxon.type.SchemaComponent, SerializableSchemaComponent
	{
		// Stays null until setSelector is called. validate reports a null selector, but typeCheck
		// and serialize use it without a check, so validate has to pass first.
		private IdentitySelector selector;

		// Field order is kept as added, and both serialize and the "fields" property emit the
		// fields in that order.
		[Signature("Ljava/util/List<Lcom/weldelia/ee/schema/IdentityField;>;")]
		private List fields;

		// getName and getTargetNamespace read this directly, so setConstraintName must run before
		// either is called.
		private StructuredQName constraintName;

		// Call site that is bound on first use in makeContextItemStaticInfo and then shared by
		// every instance.
		internal static MH<object, ItemType, bool, ContextItemStaticInfo> contextItemStaticInfoSite;

		private static CallerID callerID;

		public abstract string getConstraintCategory();

		[LineNumberTable(new byte[] { 160, 189, 236, 99 })]
		public virtual Function getComponentAsFunction()
		{
			Callable value = new ComponentPropertyCallable(this);
			throw new NoSuchFieldError("com.weldelia.ee.schema.IdentityConstraint.COMPONENT_FUNCTION_TYPE");
		}

		[LineNumberTable(93)]
		public virtual string getName()
		{
			// Returns only the local part; the namespace comes from getTargetNamespace.
			return constraintName.getLocalPart();
		}

		public virtual StructuredQName getConstraintName()
		{
			return constraintName;
		}

		[LineNumberTable(104)]
		public virtual string getTargetNamespace()
		{
			return constraintName.getURI();
		}

		public virtual IdentitySelector getSelector()
		{
			return selector;
		}

		[Signature("()Ljava/util/List<Lcom/weldelia/ee/schema/IdentityField;>;")]
		public virtual List getFields()
		{
			return fields;
		}

		[LineNumberTable(new byte[]
		{
			160, 190, 110, 159, 160, 222, 157, 137,
			159, 13, 159, 4, 104, 154, 104, 98,
			51, 168, 103, 127, 5, 100, 51, 139,
			98, 138, 104, 150, 168
		}), Modifiers(Modifiers.Private | Modifiers.Synthetic), Throws(new string[]
		{
			"net.sf.saxon.trans.XPathException"
		})]
		private Sequence getComponentProperty(XPathContext context, Sequence[] arguments)
		{
			// Only the first item of the first argument is read; its string value names the
			// requested property.
			string prop = arguments[0].head().getStringValue();
			string charSequence = prop;
			int num = -1;
			// The switch branches on the Java string hash, then Equals confirms the name so that a
			// hash collision cannot pick a branch. An unknown name leaves num at -1, which reaches
			// the default case and returns an empty sequence.
			switch (java.lang.String.instancehelper_hashCode(charSequence))
			{
				case 94742904:
					if (charSequence.Equals("class"))
					{
						num = 0;
					}
					break;
				case 1683336114:
					if (charSequence.Equals("implementation"))
					{
						num = 1;
					}
					break;
				case 3373707:
					if (charSequence.Equals("name"))
					{
						num = 2;
					}
					break;
				case 574613900:
					if (charSequence.Equals("target namespace"))
					{
						num = 3;
					}
					break;
				case -1128192942:
					if (charSequence.Equals("identity-constraint category"))
					{
						num = 4;
					}
					break;
				case 1191572447:
					if (charSequence.Equals("selector"))
					{
						num = 5;
					}
					break;
				case -1274708295:
					if (charSequence.Equals("fields"))
					{
						num = 6;
					}
					break;
				case -1897861064:
					if (charSequence.Equals("referenced key"))
					{
						num = 7;
					}
					break;
			}
			// For example, "fields" sets num to 6, which yields one property record per
			// IdentityField in list order.
			switch (num)
			{
				case 0:
				{
					CharSequence str = "Identity-Constraint Definition";
					
					return new StringValue(str);
				}
				case 1:
					// The implementation property exposes this constraint object itself, wrapped
					// as an external object value.
					return new ObjectValue(this);
				case 2:
				{
					StringValue.lko();
					CharSequence str2 = getName();
					net.sf.saxon.type.AtomicType typeLabel = BuiltInAtomicType.kwd;
					CharSequence str = str2;
					
					return new StringValue(str, typeLabel);
				}
				case 3:
				{
					AnyURIValue.lfb();
					CharSequence str = getTargetNamespace();
					
					return new AnyURIValue(str);
				}
				case 4:
				{
					CharSequence str = getConstraintCategory();
					
					return new StringValue(str);
				}
				case 5:
				{
					IdentitySelector selector = getSelector();
					// The selector is reported as a record built from its XPath text, its
					// namespace context and the URI of the schema document it came from.
					return SchemaStructure.makeXPathExpressionPropertyRecord(selector.getXPath(), selector.getNamespaceContext(), selector.getSchemaDocumentURI());
				}
				case 6:
				{
					java.util.ArrayList arrayList = new java.util.ArrayList();
					Iterator iterator = getFields().iterator();
					while (true)
					{
						if (!iterator.hasNext())
						{
							break;
						}
						IdentityField identityField = (IdentityField)iterator.next();
						((List)arrayList).add(SchemaStructure.makeXPathExpressionPropertyRecord(identityField.getXPath(), identityField.getNamespaceContext(), identityField.getSchemaDocumentURI()));
					}
					return SequenceExtent.makeSequenceExtent((List)arrayList);
				}
				case 7:
					// Only a KeyRef has a referenced key; any other constraint gets an empty
					// sequence for this property.
					if (this is KeyRef)
					{
						((KeyRef)this).getTarget();
						throw new NoSuchMethodError("net.sf.saxon.type.SchemaComponent.getComponentAsFunction()Lnet.sf.saxon.om.Function;");
					}
					return EmptySequence.getInstance();
				default:
					return EmptySequence.getInstance();
			}
		}

		[LineNumberTable(new byte[]
		{
			10, 232, 40, 231, 70, 231, 83, 108
		})]
		protected internal IdentityConstraint()
		{
			selector = null;
			fields = null;
			// The list starts empty with capacity 3, so addField can be used right after
			// construction.
			fields = new java.util.ArrayList(3);
		}

		[LineNumberTable(new byte[]
		{
			21, 99, 141
		})]
		public virtual void addField(IdentityField @field)
		{
			// A null field is dropped silently, so the count that validate checks includes only
			// non-null fields.
			if (@field != null)
			{
				fields.add(@field);
			}
		}

		public virtual void setSelector(IdentitySelector selector)
		{
			this.selector = selector;
		}

		public virtual void setConstraintName(StructuredQName nc)
		{
			constraintName = nc;
		}

		[LineNumberTable(new byte[]
		{
			105, 107
		}), Throws(new string[]
		{
			"net.sf.saxon.type.SchemaException"
		})]
		public override bool fixup(SchemaCompiler compiler)
		{
			// fixup always marks the constraint VALID and returns true; the real checks are in
			// validate and typeCheck.
			setFixupStatus(net.sf.saxon.type.SchemaComponent.ValidationStatus.VALID);
			return true;
		}

		[Throws(new string[]
		{
			"net.sf.saxon.type.SchemaException"
		}), LineNumberTable(new byte[]
		{
			115, 162, 125, 168, 104, 168, 110, 166,
			99, 104, 162
		})]
		public virtual bool validate(SchemaCompiler compiler)
		{
			// Checks run in the order name, selector, field count, and stop at the first failure,
			// so at most one error is reported per call.
			string fail = null;
			// getName dereferences constraintName, so this check needs the name to have been set.
			CharSequence ncName = getName();
			if (!NameChecker.isValidNCName(ncName))
			{
				fail = "The name of an IdentityConstraint must be an NCName.";
			}
			else if (selector == null)
			{
				fail = "Selector for IdentityConstraint cannot be null.";
			}
			else if (fields.size() < 1)
			{
				fail = "There must be at least one field in an identity constraint.";
			}
			if (fail != null)
			{
				// The error is attributed to this constraint, and false tells the caller that
				// validation failed.
				compiler.error(fail, this);
				return false;
			}
			return true;
		}

		[LineNumberTable(new byte[]
		{
			160, 85, 103, 255, 4, 69, 103, 127,
			8, 115, 126, 114, 127, 3, 115, 127,
			8, 118, 108, 105, 127, 21, 113, 159,
			19, 115, 105, 100, 141, 105, 159, 10,
			141, 125, 118, 154, 133
		}), Throws(new string[]
		{
			"net.sf.saxon.trans.XPathException"
		})]
		public virtual void typeCheck(SchemaCompiler compiler, SchemaType contextType)
		{
			// A null configuration is allowed. A non-null object that is not a Configuration
			// raises IncompatibleClassChangeError.
			object key = compiler.getConfiguration();
			Configuration configuration;
			if (key != null)
			{
				configuration = key as Configuration;
				if (configuration == null)
				{
					throw new IncompatibleClassChangeError();
				}
			}
			else
			{
				configuration = null;
			}
			// Warnings raised while type-checking expressions go through WarningContext to the
			// schema compiler.
			WarningContext expressionVisitor = new WarningContext(this, configuration, compiler);
			ExpressionVisitor visitor = ExpressionVisitor.make(expressionVisitor);
			int role = 1;
			// The selector's context item is tested as a node whose content type is contextType.
			ContentTypeTest contentTypeTest = new ContentTypeTest(role, contextType, configuration, false);
			// True marks the context item as possibly undefined while the selector is checked.
			ContextItemStaticInfo cinfo = makeContextItemStaticInfo(key, contentTypeTest, true);
			// The type-checked expression replaces the stored one; the getItemType call on the
			// next line depends on this.
			selector.setSelectExpression(selector.getSelectExpression().typeCheck(visitor, cinfo));
			ItemType itemType = selector.getSelectExpression().getItemType();
			// Fields are checked only when the selector's static type is a node test whose content
			// type is not anyType. Otherwise no field is type-checked and no base type is
			// recorded.
			if (itemType is NodeTest && (object)((NodeTest)itemType).getContentType() != (object)AnyType.getInstance())
			{
				// Each field is then checked with the selector's node type as its context item,
				// which is now known to be defined.
				cinfo = makeContextItemStaticInfo(key, itemType, false);
				Iterator iterator = fields.iterator();
				while (true)
				{
					if (!iterator.hasNext())
					{
						break;
					}
					IdentityField identityField = (IdentityField)iterator.next();
					identityField.setSelectExpression(identityField.getSelectExpression().typeCheck(visitor, cinfo));
					int cardinality = identityField.getCardinality(visitor, cinfo);
					// These branches are exclusive, so each field gets at most one cardinality
					// warning. A possibly-empty result is flagged only when this constraint is a
					// Key.
					if (Cardinality.allowsMany(cardinality))
					{
						compiler.warning(new java.lang.StringBuilder().append("The field expression (").append(identityField.getXPath()).append(") may select multiple nodes, which would make the instance document invalid").toString(), identityField);
					}
					else if (this is Key && Cardinality.allowsZero(cardinality))
					{
						compiler.warning(new java.lang.StringBuilder().append("The field expression (").append(identityField.getXPath()).append(") may select no nodes, which would make the instance document invalid").toString(), identityField);
					}
					// The cast assumes the checked field expression has a NodeTest item type; any
					// other item type raises an InvalidCastException.
					NodeTest nodeTest = (NodeTest)identityField.getSelectExpression().getItemType();
					net.sf.saxon.type.AtomicType atomicType = nodeTest.getAtomizedItemType();
					if (atomicType == null)
					{
						compiler.warning("The node selected by the field expression cannot be atomized", identityField);
					}
					SchemaType contentType = nodeTest.getContentType();
					// No warning is given for anyType, a simple type, or a complex type with
					// simple content.
					if ((object)contentType != (object)AnyType.getInstance() && !contentType.isSimpleType() && (!contentType.isComplexType() || !((ComplexType)contentType).isSimpleContent()))
					{
						compiler.warning("The node selected by the field expression must have a simple type, or a complex type with simple content", identityField);
					}
					// index is 1 only for a list-typed simple content. It is passed on as the
					// list-valued flag and later serialized as a "*" suffix.
					int index = (contentType.isSimpleType() && ((SimpleType)contentType).isListType()) ? 1 : 0;
					// A base type is recorded only when atomization yields an atomic type and the
					// content type is not BuiltInAtomicType.kuo.
					if (atomicType != null && ((ItemType)atomicType).isAtomicType() && (object)contentType != (object)BuiltInAtomicType.kuo)
					{
						identityField.setBuiltInBaseType((BuiltInAtomicType)((net.sf.saxon.type.AtomicType)atomicType).getBuiltInBaseType(), index != 0);
					}
				}
			}
		}

		[LineNumberTable(new byte[]
		{
			160, 134, 101, 63, 0
		})]
		public virtual bool isSameDeclaration(IdentityConstraint other)
		{
			// Equal qualified names alone are not enough; the location must also match, unless
			// both refer to the same object.
			return this == other || (getConstraintName().equals(other.getConstraintName()) && hasSameLocation(other));
		}

		public override void elaborate(SchemaCompiler compiler)
		{
		}

		[LineNumberTable(new byte[]
		{
			160, 156, 103, 103, 103, 115, 113, 104,
			145, 104, 113, 147, 107, 113, 118, 118,
			102, 127, 4, 107, 108, 113, 113, 104,
			100, 127, 3, 61, 165, 102, 101, 104
		}), Throws(new string[]
		{
			"net.sf.saxon.trans.XPathException"
		})]
		public virtual void serialize(SchemaModelSerializer serializer)
		{
			// The constraint is marked as serialized before any of its output is written.
			serializer.setIsSerialized(this);
			string constraintCategory = getConstraintCategory();
			serializer.startElement(constraintCategory);
			serializer.emitAttribute("id", serializer.getId(this, false));
			serializer.emitAttribute("name", getName());
			// The targetNamespace attribute is left out when getTargetNamespace returns null.
			if (getTargetNamespace() != null)
			{
				serializer.emitAttribute("targetNamespace", getTargetNamespace());
			}
			if (this is KeyRef)
			{
				IdentityConstraint identityConstraint = (IdentityConstraint)((KeyRef)this).getTarget();
				serializer.emitAttribute("key", serializer.getId(identityConstraint, false));
			}
			serializer.startElement("selector");
			serializer.emitNamespaceContext(selector.getNamespaceContext());
			serializer.emitAttribute("xpath", selector.getXPath());
			serializer.emitAttribute("defaultNamespace", selector.getXPathDefaultNamespace());
			serializer.endElement();
			Iterator iterator = fields.iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				IdentityField identityField = (IdentityField)iterator.next();
				serializer.startElement("field");
				serializer.emitNamespaceContext(identityField.getNamespaceContext());
				serializer.emitAttribute("xpath", identityField.getXPath());
				serializer.emitAttribute("defaultNamespace", identityField.getXPathDefaultNamespace());
				BuiltInAtomicType atomicType = identityField.getBuiltInBaseType();
				if (atomicType != null)
				{
					// For example, a base type whose getName returns "decimal" gives "#decimal",
					// or "#decimal*" when the field is list-valued.
					serializer.emitAttribute("type", new java.lang.StringBuilder().append("#").append(atomicType.getName()).append((!identityField.isListValued()) ? "" : "*").toString());
				}
				serializer.endElement();
			}
			// Closes the category element opened by startElement; the selector and field elements
			// were each closed inside it.
			serializer.endElement();
		}

		internal static ContextItemStaticInfo makeContextItemStaticInfo(object config, ItemType itemType, bool maybeUndefined)
		{
			// The site is bound on the first call and reused afterwards; every call passes config
			// as the receiver.
			if (contextItemStaticInfoSite == null)
			{
				contextItemStaticInfoSite = ByteCodeHelper.DynamicBinderMemberLookup<MH<object, ItemType, bool, ContextItemStaticInfo>>(5, "com.weldelia.config.EnterpriseConfiguration", "makeContextItemStaticInfo", "(Lnet.sf.saxon.type.ItemType;Z)Lnet.sf.saxon.expr.parser.ContextItemStaticInfo;", getCallerID());
			}
			return contextItemStaticInfoSite.Invoke(config, itemType, maybeUndefined);
		}

		// A single CallerIdentity is created on first use and then shared.
		internal static CallerID getCallerID()
		{
			if (callerID == null)
			{
				callerID = new CallerIdentity();
			}
			return callerID;
		}

		// Expression context that reports warnings to the schema compiler instead of handling them
		// itself.
		internal class WarningContext : IndependentContext
		{
			internal SchemaCompiler compiler;

			internal IdentityConstraint constraint;

			[LineNumberTable(200)]
			internal WarningContext(IdentityConstraint constraint, Configuration config, SchemaCompiler compiler) : base(config)
			{
				this.constraint = constraint;
				this.compiler = compiler;
			}

			[LineNumberTable(new byte[] { 160, 88, 116 })]
			public override void issueWarning(string message, net.sf.saxon.expr.parser.Location location)
			{
				// The location argument is ignored, so each warning is attributed to the whole
				// constraint.
				compiler.warning(message, constraint);
			}
		}

		private sealed class CallerIdentity : CallerID
		{
			internal CallerIdentity()
			{
			}
		}

		// Adapter that forwards a property call, with its arguments, to the private
		// getComponentProperty.
		private sealed class ComponentPropertyCallable : Callable
		{
			private readonly IdentityConstraint constraint;

			internal ComponentPropertyCallable(IdentityConstraint constraint)
			{
				this.constraint = constraint;
			}

			public Sequence call(XPathContext context, Sequence[] arguments)
			{
				return constraint.getComponentProperty(context, arguments);
			}
		}
	}
}

namespace com.weldelia.ee.schema{

	/// <summary>
	/// Reference by qualified name that tryToResolve binds lazily; getTarget throws until the
	/// reference is resolved.
	/// </summary>
	[Implements(new string[] {"com.weldelia.ee.schema.ComponentReference"})]
	public class IdentityConstraintReference : SchemaStructure, ComponentReference, net.sf.saxon.expr.parser.Location, SourceLocator, Locator
	{
		private StructuredQName targetQName;

		// Once set, this stays true: tryToResolve never looks again and setTarget does not clear
		// it.
		private bool dangling;

		private IdentityConstraint target;

		// The expected kind comes from the constructor or from setTarget.
		private int expectedKind;

		internal static Class enterpriseConfigurationClass;

		private static CallerID callerID;

		internal static MH<object, PreparedSchema> superSchemaSite;

		[LineNumberTable(new byte[]
		{
			102, 104, 104, 151, 104, 156, 104, 167
		})]
		public virtual void tryToResolve(SchemaCompiler compiler)
		{
			// A dangling reference is not looked up again, so a failed lookup is final.
			if (!dangling)
			{
				if (target == null)
				{
					// The compiler's prepared schema is searched first.
					target = compiler.getPreparedSchema().getIdentityConstraint(getTargetComponentName());
				}
				if (target == null)
				{
					// As a fallback, the super schema comes from the stored configuration through
					// a dynamically bound call.
					target = getSuperSchema(getConfiguration()).getIdentityConstraint(getTargetComponentName());
				}
				if (target == null)
				{
					dangling = true;
				}
			}
		}

		public virtual bool isResolved()
		{
			return target != null;
		}

		public virtual StructuredQName getTargetComponentName()
		{
			return targetQName;
		}

		[Throws(new string[]
		{
			"net.sf.saxon.type.MissingComponentException"
		}), LineNumberTable(new byte[]
		{
			90, 104, 140
		})]
		public virtual IdentityConstraint getTarget()
		{
			if (target == null)
			{
				// An unresolved reference throws here rather than returning null.
				throw new MissingComponentExceptionImpl((ComponentReference)this);
			}
			return target;
		}

		public virtual int getExpectedKindOfConstraint()
		{
			return expectedKind;
		}

		[LineNumberTable(new byte[]
		{
			159, 181, 136
		})]
		public IdentityConstraintReference()
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 129, 111, 104, 103, 103, 103, 100,
			170
		})]
		public IdentityConstraintReference(StructuredQName targetQName, int kind, object config, SourceLocator locator)
		{
			object obj = config;
			if (config != null)
			{
				// The dynamic cast checks config against the EnterpriseConfiguration class;
				// setConfiguration still receives config.
				obj = ByteCodeHelper.DynamicCast(obj, getEnterpriseConfigurationClass());
			}
			setConfiguration(config);
			this.targetQName = targetQName;
			expectedKind = kind;
			// The locator is optional; when it is null, no location is set.
			if (locator != null)
			{
				setLocator(locator);
			}
		}

		public virtual bool isDangling()
		{
			return dangling;
		}

		[LineNumberTable(new byte[]
		{
			50, 135, 108, 104, 109, 104, 109, 104,
			139
		})]
		public virtual void setTarget(IdentityConstraint target)
		{
			this.target = target;
			// Takes the name from target, so a null target fails here. A target that is not a Key,
			// Unique or KeyRef leaves expectedKind unchanged.
			targetQName = target.getConstraintName();
			if (target is Key)
			{
				expectedKind = 599;
			}
			else if (target is Unique)
			{
				expectedKind = 625;
			}
			else if (target is KeyRef)
			{
				expectedKind = 600;
			}
		}

		public virtual int getSymbolSpace()
		{
			return 807;
		}

		[LineNumberTable(14), Throws(new string[]
		{
			"net.sf.saxon.type.MissingComponentException"
		}), Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual net.sf.saxon.type.SchemaComponent getTargetAsSchemaComponent()
		{
			// Returns the same target typed as a SchemaComponent, and throws the same way when the
			// reference is unresolved.
			return getTarget();
		}

		internal static Class getEnterpriseConfigurationClass()
		{
			// The class literal is looked up once and cached for later casts.
			if (enterpriseConfigurationClass == null)
			{
				enterpriseConfigurationClass = ByteCodeHelper.DynamicClassLiteral("com.weldelia.config.EnterpriseConfiguration", getCallerID());
			}
			return enterpriseConfigurationClass;
		}

		internal static CallerID getCallerID()
		{
			if (callerID == null)
			{
				callerID = new CallerIdentity();
			}
			return callerID;
		}

		internal static PreparedSchema getSuperSchema(object config)
		{
			if (superSchemaSite == null)
			{
				superSchemaSite = ByteCodeHelper.DynamicBinderMemberLookup<MH<object, PreparedSchema>>(5, "com.weldelia.config.EnterpriseConfiguration", "getSuperSchema", "()Lcom.weldelia.ee.schema.PreparedSchema;", getCallerID());
			}
			// Invokes getSuperSchema with config as the receiver.
			return superSchemaSite.Invoke(config);
		}

		net.sf.saxon.type.SchemaComponent ComponentReference.getTarget()
		{
			// The interface method goes through getTargetAsSchemaComponent, so it also throws
			// while the reference is unresolved.
			return getTargetAsSchemaComponent();
		}

		private sealed class CallerIdentity : CallerID
		{
			internal CallerIdentity()
			{
			}
		}
	}
}
