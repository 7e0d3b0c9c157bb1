/*
 * Represents a default or fixed value constraint from a schema declaration as its lexical text, a
 * typed value and a comparison key. The constructor stores the text as an untyped atomic value.
 * makeTypedValue must then run against the declared simple type: it normalizes the text, validates
 * it, and sets the typed value through setValue, which also derives the comparison key.
 * testFixedValue matches instance values against that key, serialize writes the constraint out,
 * and AccessorFunction answers property queries by name through getAccessorFunctionValue.
 */
using ikvm.@internal;
using java.@lang;
using net.sf.saxon;
using net.sf.saxon.expr;
using net.sf.saxon.expr.parser;
using net.sf.saxon.lib;
using net.sf.saxon.om;
using net.sf.saxon.trans;
using net.sf.saxon.type;
using net.sf.saxon.value;
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;

namespace com.weldelia.ee.schema {
    public class ValueConstraint : java.lang.Object {
        /// <summary>
        /// Either DEFAULT or FIXED; every branch on it tests only for FIXED, so any other value is
        /// treated as a default.
        /// </summary>
        private ValueConstraint.Variety variety;
        /// <summary>
        /// Starts as the declared text and is overwritten with its whitespace-normalized form by
        /// makeTypedValue.
        /// </summary>
        private string lexicalForm;
        private AtomicSequence typedValue;
        /// <summary>
        /// Null until setValue runs, because the constructor does not set it.
        /// </summary>
        private IComparable comparisonKey;
        [LineNumberTable(new byte[] {
            7, 104, 103, 103, 124
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ValueConstraint(ValueConstraint.Variety variety, string lexicalForm) {
            this.variety = variety;
            this.lexicalForm = lexicalForm;
            // A placeholder typed value that makeTypedValue replaces once the declared type is
            // known.
            this.typedValue = new UntypedAtomicValue((CharSequence) lexicalForm);
        }

        public virtual ValueConstraint.Variety getVariety()
        {
            return this.variety;
        }

        [LineNumberTable(new byte[] {82, 236, 80})]
        [Signature("()Lnet/sf/saxon/om/Sequence<*>;")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual Sequence asFunction()
        {
            Callable accessor = new ValueConstraint.AccessorFunction(this);
            throw new NoSuchFieldError("net.sf.saxon.type.SchemaComponent.COMPONENT_FUNCTION_TYPE");
        }

        public virtual string getLexicalForm()
        {
            return this.lexicalForm;
        }

        public virtual AtomicSequence getValue()
        {
            return this.typedValue;
        }

        [LineNumberTable(new byte[] {115, 98, 43, 125, 117, 108, 127, 9, 103, 127, 3, 127, 55, 49, 133, 194, 104, 127, 18, 104, 127, 24, 104, 127, 9, 110, 159, 13, 124, 98, 111})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {"net.sf.saxon.type.SchemaException"})]
        internal virtual bool makeTypedValue(SchemaCompiler sc, SimpleType st, NamespaceResolver nsresolver, Location loc)
        {
            // The type's whitespace facet decides whether the text is preserved, replaced or
            // collapsed. For example, collapse turns "  a   b " into "a b".
            int whitespaceAction = st.getWhitespaceAction();
            CharSequence normalization = Whitespace.applyWhitespaceNormalization(whitespaceAction, (CharSequence) this.lexicalForm);
            // The normalized text is stored back, so the validation and conversion below, and
            // later calls to getLexicalForm, all see the normalized form.
            this.lexicalForm = normalization.toString();
            ConversionRules conversionRules = ((net.sf.saxon.Configuration) sc.getConfiguration()).getConversionRules();
            // A null result means the text is valid for the type; otherwise the failure message
            // goes into the reported error.
            ValidationFailure validationFailure = st.validateContent((CharSequence) this.lexicalForm, nsresolver, conversionRules);
            if (validationFailure != null)
            {
                string str = Err.wrap((CharSequence) this.lexicalForm, 4);
                // Only a FIXED variety gets "Fixed value"; anything else is worded as a default.
                sc.error(string.Concat((this.variety != ValueConstraint.Variety.FIXED ? "Default value " : "Fixed value "), Err.wrap((CharSequence) str), " does not not conform to the declared type: ", validationFailure.getMessage()), loc);
                // On a validation failure, typedValue and comparisonKey keep whatever they held
                // before.
                return false;
            }
            try
            {
                // The branch order matters. Namespace-sensitive types such as QName need the
                // resolver, so they are tested first. Plain atomic types are converted from a
                // string. AnySimpleType stays untyped. Any remaining type is built without a
                // resolver.
                if (st.isNamespaceSensitive())
                    this.setValue(st.getTypedValue((CharSequence) this.lexicalForm, nsresolver, conversionRules));
                else if (st.isAtomicType())
                {
                    StringValue stringValue = new StringValue((CharSequence) this.lexicalForm);
                    this.setValue(Converter.convert((AtomicValue) stringValue, (AtomicType) st, conversionRules));
                }
                else if (st is AnySimpleType)
                {
                    UntypedAtomicValue untypedAtomicValue = new UntypedAtomicValue((CharSequence) this.lexicalForm);
                    this.setValue(untypedAtomicValue);
                }
                else
                    this.setValue(st.getTypedValue((CharSequence) this.lexicalForm, (NamespaceResolver) null, conversionRules));
                return true;
            }
            catch (XPathException ex)
            {
                // Conversion errors are reported to the compiler rather than thrown, and false
                // tells the caller the constraint is unusable.
                sc.error(ex.getMessage(), loc);
                return false;
            }
        }

        [LineNumberTable(new byte[] {160, 105, 127, 0, 113, 108, 104})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {"net.sf.saxon.trans.XPathException"})]
        public virtual void serialize(SchemaModelSerializer serializer)
        {
            // Emits a "fixed" or "default" element holding the normalized lexical form and the
            // typed value, in that order, then closes it.
            serializer.startElement(this.variety != ValueConstraint.Variety.FIXED ? "default" : "fixed");
            serializer.emitAttribute("lexicalForm", this.getLexicalForm());
            serializer.emitTypedValue(this.getValue());
            serializer.endElement();
        }

        public virtual IComparable getComparisonKey()
        {
            return this.comparisonKey;
        }

        [LineNumberTable(new byte[] {62, 103, 108})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal virtual void setValue(AtomicSequence seq)
        {
            this.typedValue = seq;
            // The key is taken from the same sequence as the typed value, so the two stay
            // consistent. testFixedValue compares against this key.
            this.comparisonKey = seq.getSchemaComparable();
        }

        [ModifiersAttribute(Modifiers.Private | Modifiers.Synthetic)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] {"net.sf.saxon.trans.XPathException"})]
        [LineNumberTable(new byte[] {
            83, 110, 159, 119, 157, 159, 23, 110, 63, 3,
            182, 159, 4
        })]
        private Sequence getAccessorFunctionValue(XPathContext context, Sequence[] args)
        {
            // The first item of the first argument names the property being asked for; any
            // unrecognized name yields an empty sequence.
            switch (args[0].head().getStringValue())
            {
                case "variety":
                    string variety = this.variety != ValueConstraint.Variety.FIXED ? "default" : "fixed";
                    return new StringValue((CharSequence) variety);
                case "class":
                    return new StringValue((CharSequence) "Value Constraint");
                case "value":
                    AtomicSequence atomicSequence;
                    // Falls back to the lexical text as a string if no typed value is held.
                    if (this.getValue() == null)
                        atomicSequence = new StringValue((CharSequence) this.getLexicalForm());
                    else
                        atomicSequence = this.getValue();
                    return atomicSequence;
                case "lexical form":
                    return new StringValue((CharSequence) this.getLexicalForm());
                default:
                    return EmptySequence.getInstance();
            }
        }

        /// <summary>
        /// Replaces the text without touching typedValue or comparisonKey, so makeTypedValue would
        /// have to run again for them to match.
        /// </summary>
        internal virtual void setLexicalForm(string s)
        {
            this.lexicalForm = s;
        }

        [LineNumberTable(new byte[] {159, 91, 138, 109, 130, 127, 8})]
        [ThrowsAttribute(new string[] {"net.sf.saxon.type.ValidationException"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool testFixedValue(Configuration config, CharSequence value, SimpleType type, NamespaceResolver resolver)
        {
            // A DEFAULT constraint always passes. For FIXED, the candidate text is converted with
            // the given type and its schema comparable is compared with the stored key, so values
            // are compared by value rather than by spelling. For a decimal type, "1.0" and "1" can
            // therefore match.
            return this.variety != ValueConstraint.Variety.FIXED || type.getTypedValue(value, resolver, config.getConversionRules()).getSchemaComparable().Equals(this.getComparisonKey());
        }

        [InnerClass(null, Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
        [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
        [Signature("Ljava/lang/Enum<Lcom/weldelia/ee/schema/ValueConstraint$Variety;>;")]
        [Serializable]
        public sealed class Variety : java.lang.Enum
        {
            /// <summary>
            /// Backing field for the DEFAULT property.
            /// </summary>
            [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
            internal static ValueConstraint.Variety defaultVariety;
            /// <summary>
            /// Backing field for the FIXED property.
            /// </summary>
            [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
            internal static ValueConstraint.Variety fixedVariety;
            [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
            private static ValueConstraint.Variety[] allValues;

            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable((ushort) 28)]
            public static ValueConstraint.Variety[] values()
            {
                // Returns a copy, so callers cannot reorder or overwrite the shared array.
                return (ValueConstraint.Variety[]) ValueConstraint.Variety.allValues.Clone();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable((ushort) 28)]
            public static ValueConstraint.Variety valueOf(string name)
            {
                // Looks the name up through java.lang.Enum, which throws IllegalArgumentException
                // for a name that is not DEFAULT or FIXED.
                return (ValueConstraint.Variety) java.lang.Enum.valueOf(ClassLiteral<ValueConstraint.Variety>.Value, name);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("()V")]
            [LineNumberTable((ushort) 28)]
            private Variety(string obj0, int obj1)
                : base(obj0, obj1)
            {
                GC.KeepAlive(this);
            }

            [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
            public static ValueConstraint.Variety DEFAULT
            {
                [HideFromJava] get { return ValueConstraint.Variety.defaultVariety; }
            }

            [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
            public static ValueConstraint.Variety FIXED
            {
                [HideFromJava] get { return ValueConstraint.Variety.fixedVariety; }
            }

            [LineNumberTable((ushort) 28)]
            static Variety()
            {
                // Ordinals 0 and 1 match the values of the nested __Enum below.
                defaultVariety = new ValueConstraint.Variety("DEFAULT", 0);
                fixedVariety = new ValueConstraint.Variety("FIXED", 1);
                // Declaration order fixes the order that values() returns.
                allValues = new ValueConstraint.Variety[] { defaultVariety, fixedVariety };
            }

            [HideFromJava]
            [Serializable]
            public enum __Enum
            {
                /// <summary>
                /// Mirrors the two instances by ordinal for code that uses a plain .NET enum.
                /// </summary>
                DEFAULT = 0,
                FIXED = 1,
            }
        }

        [SpecialName]
        private sealed class AccessorFunction : Callable
        {
            private readonly ValueConstraint owner;

            internal AccessorFunction(ValueConstraint obj)
            {
                this.owner = obj;
            }

            public Sequence call(XPathContext c, Sequence[] _params)
            {
                // Passes the context and arguments through unchanged; the owner's method does all
                // of the work.
                return this.owner.getAccessorFunctionValue(c, _params);
            }
        }
    }
}
