/*
 * Adapts Saxon's command-line parameter callback to a SchemaValidator, so that each setParam call
 * passes its name and value to the validator given at construction. The constructor type-checks
 * the outer object against the com.weldelia.Validate class. That class is looked up by name on
 * first use with a caller identity, and both results are cached in static fields.
 */
namespace com.weldelia {
    [IKVM.Attributes.EnclosingMethodAttribute("com.weldelia.Validate", "doValidate", "([Ljava.lang.String;)I")]
    [IKVM.Attributes.SourceFileAttribute("Validate.java")]
    internal class ValidateParamSetter : java.lang.Object, net.sf.saxon.trans.CommandLineOptions.ParamSetter {
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Synthetic | IKVM.Attributes.Modifiers.Final)]
        internal net.sf.saxon.s9api.SchemaValidator validator;
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Synthetic | IKVM.Attributes.Modifiers.Final)]
        internal object outer;
        /// <summary>
        /// Filled on the first GetValidateClass call and reused afterwards.
        /// </summary>
        internal static java.lang.Class validateClass;
        [System.Runtime.CompilerServices.SpecialName]
        private static ikvm.@internal.CallerID callerId;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute((ushort)362)]
        internal ValidateParamSetter(object outer, net.sf.saxon.s9api.SchemaValidator validator) {
            object checkedOuter = outer;
            if (outer != null) {
                // A non-null outer that is not a com.weldelia.Validate makes this cast throw
                // before any field is set; a null outer skips the check.
                checkedOuter = IKVM.Runtime.ByteCodeHelper.DynamicCast(checkedOuter, GetValidateClass());
            }
            // The outer argument is stored as given; checkedOuter only serves the type check.
            this.outer = outer;
            this.validator = validator;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { (byte)160, (byte)250, (byte)111 })]
        public virtual void setParam(net.sf.saxon.s9api.QName name, net.sf.saxon.s9api.XdmValue value) {
            // Only forwards the pair; this setter keeps no parameters of its own.
            validator.setParameter(name, value);
        }
        internal static java.lang.Class GetValidateClass() {
            // The lookup by name runs only while the field is still null.
            if ((object)validateClass == null) {
                validateClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.Validate", GetCallerId());
            }
            return validateClass;
        }
        internal static ikvm.@internal.CallerID GetCallerId() {
            if ((object)callerId == null) {
                callerId = new ValidateParamSetter.ValidateCallerId();
            }
            return callerId;
        }
        /// <summary>
        /// Empty subclass whose instance is the caller identity for the class lookup above.
        /// </summary>
        private sealed class ValidateCallerId : ikvm.@internal.CallerID {
            internal ValidateCallerId() {
            }
        }
    }
}
