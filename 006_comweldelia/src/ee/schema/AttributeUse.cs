/*
 * Models one use of an attribute declaration inside a complex type. It pairs a resolved reference
 * to the declaration with a use flag, an optional fixed or default value constraint, the namespace
 * resolver used to type that constraint, and an inheritable override. validate resolves the
 * target, validates the declaration, builds the constraint's typed value against the declaration's
 * simple type, and then checks the constraint against any fixed value on the declaration. The
 * getUnderlying getters fall back to the declaration's values. The use is also written out by the
 * schema model serializer and answers XPath property lookups through a nested callable.
 */
using System;
using net.sf.saxon.expr;
using net.sf.saxon.om;
using net.sf.saxon.trans;
using net.sf.saxon.type;
using net.sf.saxon.value;
using SchemaComponent = net.sf.saxon.type.SchemaComponent;
using StructuredQName = net.sf.saxon.om.StructuredQName;

namespace com.weldelia.ee.schema
{
    /// <summary>
    /// An AttributeUse - that is, a use of an attribute declaration within a complex
    /// type definition.
    /// </summary>
    public sealed class AttributeUse : SimpleComponentReference, ComponentWithValueConstraint, UserSchemaComponent
    {
        public const short OPTIONAL = 3;             // optional attribute
        public const short PROHIBITED = 4;          // prohibited attribute
        public const short REQUIRED = 5;             // mandatory attribute

        /// <summary>
        /// Without a setUse call, a use counts as optional.
        /// </summary>
        private short useFlag = AttributeUse.OPTIONAL;
        private ValueConstraint valueConstraint;   // fixed or default value
        private net.sf.saxon.om.NamespaceResolver namespaceResolver;
        private AttributeGroupDecl containingAttributeGroupDecl;
        /// <summary>
        /// Tri-state override: 0 means false, 1 means true, and any other value, including the
        /// initial -1, defers to the declaration.
        /// </summary>
        private int inheritable = -1;

        public Function getComponentAsFunction()
        {
            Callable function = new ComponentFunctionCallable(this);

            throw new java.lang.NoSuchFieldError("com.weldelia.ee.schema.AttributeUse.COMPONENT_FUNCTION_TYPE");
        }

        /// <exception cref="SchemaException"/>
        public bool validate(SchemaCompiler compiler)
        {
            // Resolution comes first because the declaration's type and fixed value are needed
            // below; an unresolved use fails without reporting an error here.
            tryToResolve(compiler);
            if (!isResolved())
            {
                return false;
            }
            AttributeDecl attributeDecl = (AttributeDecl) getTarget();

            bool ok = attributeDecl.validate(compiler);
            if (!ok)
            {
                return false;
            }
            SimpleType attType = attributeDecl.getType();

            net.sf.saxon.Configuration config = (net.sf.saxon.Configuration) compiler.getConfiguration();
            // This check applies only when the language version is 10: a fixed or default value on
            // the use is rejected when the attribute type's built-in base has the fingerprint
            // tested below.
            if (compiler.getLanguageVersion() == 10) {
                if ((getFixedValue() != null ||
                        getDefaultValueLexicalForm() != null)) {
                    if (attType.getBuiltInBaseType().getFingerprint() == 560) {
                        compiler.error("An attribute of type xs:ID must have no fixed or default value", this);
                        return false;
                    }
                }
            }

            // Turns the constraint's lexical form into a typed value of the declaration's type,
            // using this use's namespace resolver; a value that does not fit the type fails
            // validation.
            if (valueConstraint != null) {
                bool ok2 = valueConstraint.makeTypedValue(compiler, attType,
                        namespaceResolver, this);
                if (!ok2) {
                    return false;
                }
            }

            AtomicSequence declarationFixedValue =
                    attributeDecl.getFixedValue();
            // A fixed value on the declaration forbids a default on the use, and any fixed value
            // on the use must equal the declaration's.
            if (declarationFixedValue != null) {
                if (getDefaultValueLexicalForm() != null) {
                    string message = "An attribute reference " +
                            Err.wrap(getDisplayName(), 2) +
                            " cannot have a default value if the attribute declaration has a fixed value";
                    compiler.error(message, this);
                    return false;
                }
                // Comparison uses the schema-comparable forms of the typed values, not the lexical
                // strings.
                if (getFixedValue() != null &&
                        !getFixedValue().getSchemaComparable().Equals(
                                declarationFixedValue.getSchemaComparable())) {
                    string message = "The attribute reference " +
                             Err.wrap(getDisplayName(), 2) +
                            " and the corresponding declaration have different fixed values";
                    compiler.error(message, this);
                    return false;
                }
            }
            return true;
        }
        
        public string getDisplayName()
        {
            return getTargetComponentName().getDisplayName();
        }
        
        public AttributeDecl getAttributeDeclaration()
        {
            return (AttributeDecl) getTarget();
        }
        
        public bool isProhibited()
        {
            return useFlag == PROHIBITED;
        }
        
        public bool isRequired()
        {
            return useFlag == REQUIRED;
        }

        /// <exception cref="MissingComponentException"/>
        public bool isInheritable() {
            // For example, setInheritable(1) returns true whatever the declaration says, while the
            // default -1 asks the declaration.
            switch (inheritable) {
                case 0:
                    return false;
                case 1:
                    return true;
                default:
                    return ((AttributeDecl) getTarget()).isInheritable();
            }
        }

        public AtomicSequence getFixedValue()
        {
            return ComponentWithValueConstraint_DefaultImpls.getFixedValue(this);
        }

        /// <exception cref="MissingComponentException"/>
        public string getUnderlyingDefaultValue()
        {
            // The use's own default wins; only when it has none is the declaration's default
            // returned.
            if (getDefaultValueLexicalForm() == null) {
                AttributeDecl decl = (AttributeDecl) getTarget();
                if (decl != null) {
                    return decl.getDefaultValueLexicalForm();
                }
                return null;
            }
            return getDefaultValueLexicalForm();
        }

        /// <exception cref="MissingComponentException"/>
        public AtomicSequence getUnderlyingFixedValue()
        {
            // Same fallback as the default value: the use's fixed value first, then the
            // declaration's.
            if (getFixedValue() == null) {
                AttributeDecl decl = (AttributeDecl) getTarget();
                if (decl != null) {
                    return decl.getFixedValue();
                }
                return null;
            }
            return getFixedValue();
        }

        /// <exception cref="XPathException"/>
        public void serialize(SchemaModelSerializer serializer) {
            // Prohibited uses produce no output at all.
            if (!isProhibited()) {
                serializer.startElement("attributeUse");
                serializer.emitAttribute("required", (isRequired() ? "true" : "false"));
                // This may consult the declaration when no inheritable override was set.
                serializer.emitAttribute("inheritable", (isInheritable() ? "true" : "false"));
                serializer.emitAttribute("ref", serializer.getId(getAttributeDeclaration(), false));
                if (getDefaultValueLexicalForm() != null) {
                    serializer.emitAttribute("default", getDefaultValueLexicalForm());
                }
                if (getValueConstraint() != null) {
                    getValueConstraint().serialize(serializer);
                }
                serializer.endElement();
            }
        }

        public AttributeGroupDecl getContainingAttributeGroupDecl()
        {
            return containingAttributeGroupDecl;
        }

        public string getDefaultValueLexicalForm()
        {
            return ComponentWithValueConstraint_DefaultImpls.getDefaultValueLexicalForm(this);
        }

        public override void tryToResolve(SchemaCompiler compiler)
        {
            base.tryToResolve(compiler);
            // Once resolved, a non-global declaration is linked to this use's containing attribute
            // group, so the group must be set before resolution for the link to be made.
            if (isResolved())
            {
                AttributeDecl decl = (AttributeDecl)target;
                if (!decl.isGlobal())
                {
                    decl.setContainingAttributeGroup(getContainingAttributeGroupDecl());
                }
            }
        }

        public ValueConstraint getValueConstraint()
        {
            return valueConstraint;
        }

        public Sequence getValueConstraintAsFunction(ComponentWithValueConstraint component)
        {
            return ComponentWithValueConstraint_DefaultImpls.getValueConstraintAsFunction(this, component);
        }

        /// <exception cref="XPathException"/>
        private Sequence getComponentAsFunctionCallable(XPathContext context, Sequence[] arguments)
        {
            // The first argument's string value selects the property; any name not listed below
            // yields an empty sequence.
            string str = arguments[0].head().getStringValue();
            if ("class".Equals(str))
            {
                return new StringValue("Attribute Use");
            }
            if ("implementation".Equals(str))
            {
                return new ObjectValue(this);
            }
            if ("required".Equals(str))
            {
                return BooleanValue.get(isRequired());
            }
            if ("attribute declaration".Equals(str))
            {
                // The value is the declaration's own function form, so callers can navigate from
                // the use to its declaration.
                return getAttributeDeclaration().getComponentAsFunction();
            }
            if ("value constraint".Equals(str))
            {
                return getValueConstraintAsFunction(this);
            }
            if ("inheritable".Equals(str))
            {
                return BooleanValue.get(isInheritable());
            }
            return EmptySequence.getInstance();
        }

        public AttributeUse(Object config)
        {
            // Starts with the inheritable override unset, so isInheritable defers to the
            // declaration.
            inheritable = -1;
            setConfiguration(config);
            symbolSpace = 802;
        }

        public void setContainingAttributeGroupDecl(AttributeGroupDecl containingAttributeGroupDecl)
        {
            this.containingAttributeGroupDecl = containingAttributeGroupDecl;
        }

        public NamespaceResolver getNamespaceResolver()
        {
            return namespaceResolver;
        }

        public String getUse() {
            // Any flag other than PROHIBITED or REQUIRED, including OPTIONAL, is reported as
            // "optional".
            switch (useFlag) {
                case PROHIBITED:
                    return "prohibited";
                case REQUIRED:
                    return "required";
                default:
                    return "optional";
            }
        }

        public int getCardinality() {
            // Maps the use to an occurrence count: prohibited allows zero, required exactly one,
            // and anything else zero or one.
            switch (useFlag) {
                case PROHIBITED:
                    return StaticProperty.ALLOWS_ZERO;
                case REQUIRED:
                    return StaticProperty.EXACTLY_ONE;
                default:
                    return StaticProperty.ALLOWS_ZERO_OR_ONE;
            }
        }

        public void setNamespaceResolver(NamespaceResolver resolver)
        {
            this.namespaceResolver = resolver;
        }

        public bool isOptional()
        {
            return useFlag == OPTIONAL;
        }

        public void setUse(short value)
        {
            // No range check is made, so a flag outside the three constants behaves as optional in
            // getUse and getCardinality but makes isOptional false.
            useFlag = (short)value;
        }

        public void setValueConstraint(ValueConstraint vc)
        {
            valueConstraint = vc;
        }

        public void setInheritable(int inherit)
        {
            this.inheritable = inherit;
        }

        /// <exception cref="SchemaException"/>
        public override bool fixup(SchemaCompiler compiler)
        {
            // The result of validateReference is not inspected; after the call returns normally,
            // the use is marked with the success status.
            PreparedSchema.validateReference(this, compiler, false);
            setValidationStatus(SchemaComponent.ValidationStatus.lar);
            return true;
        }

        public ValueConstraint getFixedValueConstraint()
        {
            return ComponentWithValueConstraint_DefaultImpls.getFixedValueConstraint(this);
        }

        public ValueConstraint getDefaultValueConstraint()
        {
            return ComponentWithValueConstraint_DefaultImpls.getDefaultValueConstraint(this);
        }

        public string getFixedValueLexicalForm()
        {
            return ComponentWithValueConstraint_DefaultImpls.getFixedValueLexicalForm(this);
        }

        public AtomicSequence getDefaultValue()
        {
            return ComponentWithValueConstraint_DefaultImpls.getDefaultValue(this);
        }

        /// <summary>
        /// Adapts the owner's private property lookup to the Callable interface, so each call is
        /// forwarded to the owning AttributeUse.
        /// </summary>
        private sealed class ComponentFunctionCallable : Callable
        {
            private readonly AttributeUse owner;

            internal ComponentFunctionCallable(AttributeUse owner)
            {
                this.owner = owner;
            }

            public Sequence call(XPathContext context, Sequence[] arguments)
            {
                return owner.getComponentAsFunctionCallable(context, arguments);
            }
        }
        
    }
}
