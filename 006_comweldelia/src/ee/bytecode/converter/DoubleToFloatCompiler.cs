/*
 * Compiles a cast from double to float into generated code. compileToPrimitive compiles the
 * operand as a primitive double and then narrows it to float on the operand stack. compileToItem
 * wraps that same primitive code in the construction of a FloatValue, so the result is an item
 * rather than a bare float. When the cast's cardinality allows an empty sequence, an empty operand
 * jumps to a label that yields null instead of a FloatValue. compileToPrimitive accepts only an
 * UnwindAndJump handler in that case.
 */
using static com.weldelia.ee.bytecode.ExpressionCompiler;
using System;
using com.weldelia.ee.bytecode.util;
using net.sf.saxon.expr;
using net.sf.saxon.type;

namespace com.weldelia.ee.bytecode.converter
{

    /// <summary>
    ///   <para>Compiler for cast expressions allowing a cast from double to float</para>
    /// </summary>
    public class DoubleToFloatCompiler : ConverterCompiler
    {

        public override void compileToPrimitive(CompilerService compiler, Expression expression, global::java.lang.Class requiredClass, OnEmpty onEmpty)
        {
            CastExpression castExpression = (CastExpression)expression;
            Expression baseExpression = castExpression.getBaseExpression();
            var targetType = castExpression.getTargetType();
            var converter = castExpression.getConverter();
            Generator generator = compiler.getCurrentGenerator();
            GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();
            net.sf.saxon.type.TypeHierarchy typeHierarchy = compiler.getConfiguration().getTypeHierarchy();
            AtomicType itemType = (AtomicType)baseExpression.getItemType();
            int cardinality = castExpression.getCardinality();
            // Set to 1 when the cast's cardinality allows an empty result, and to 0 otherwise;
            // both methods branch on it.
            int permittedZero = (net.sf.saxon.value.Cardinality.allowsZero(cardinality)) ? 1 : 0;
            visitAnnotation(compiler, "DoubleToFloatConverter-Primitive");
            // Precondition: if empty input is possible, the caller must supply an UnwindAndJump so
            // there is somewhere to jump. Any other OnEmpty in that case makes code generation
            // fail with IllegalArgumentException.
            if (permittedZero != 0 && !(onEmpty is OnEmpty.UnwindAndJump))
            {
                throw new global::java.lang.IllegalArgumentException();
            }
            compiler.compileToPrimitive(baseExpression, global::java.lang.Double.TYPE, onEmpty);
            // The base expression left a double on the stack; this narrows it to a float, which is
            // the value this method produces.
            generator.cast(org.objectweb.asm.Type.DOUBLE_TYPE, org.objectweb.asm.Type.FLOAT_TYPE);
        }

        public override void compileToItem(CompilerService compiler, Expression expression)
        {
            CastExpression castExpression = (CastExpression)expression;
            Expression baseExpression = castExpression.getBaseExpression();
            var targetType = castExpression.getTargetType();
            var converter = castExpression.getConverter();
            Generator generator = compiler.getCurrentGenerator();
            GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();
            net.sf.saxon.type.TypeHierarchy typeHierarchy = compiler.getConfiguration().getTypeHierarchy();
            AtomicType itemType = (AtomicType)baseExpression.getItemType();
            int cardinality = castExpression.getCardinality();
            int permittedZero = (net.sf.saxon.value.Cardinality.allowsZero(cardinality)) ? 1 : 0;
            visitAnnotation(compiler, "DoubleToFloatConverter-Item");
            // A FloatValue is allocated and its reference duplicated before the float is computed.
            // The constructor call below consumes one reference and the other remains as the
            // finished item.
            generator.newInstance(org.objectweb.asm.Type.getType(ikvm.@internal.ClassLiteral<net.sf.saxon.value.FloatValue>.Value));
            generator.dup();
            if (permittedZero != 0)
            {
                LabelInfo label = methodInfo.newLabel("returnEmpty");
                // The unwind stack gets one entry per FloatValue reference already pushed, two in
                // all. This tells the empty path what sits on the operand stack when it leaves for
                // returnEmpty.
                global::java.util.Stack stack = new global::java.util.Stack();
                stack.push(ikvm.@internal.ClassLiteral<net.sf.saxon.value.FloatValue>.Value);
                stack.push(ikvm.@internal.ClassLiteral<net.sf.saxon.value.FloatValue>.Value);
                OnEmpty.UnwindAndJump unwind = new OnEmpty.UnwindAndJump(stack, label);
                LabelInfo oklabel = methodInfo.newLabel("end");
                // Recursing into this class's own compileToPrimitive reuses the double-to-float
                // code. It passes the unwind handler, which satisfies that method's precondition.
                this.compileToPrimitive(compiler, expression, global::java.lang.Float.TYPE, unwind);
                generator.invokeConstructor(ikvm.@internal.ClassLiteral<net.sf.saxon.value.FloatValue>.Value, new global::java.lang.Class[] { global::java.lang.Float.TYPE });
                // Once the constructor has consumed both references, the two entries are popped so
                // the unwind stack again matches the operand stack.
                unwind.getUnwindStack().pop();
                unwind.getUnwindStack().pop();
                // The normal path skips the null push. The empty path arrives at returnEmpty and
                // leaves null as the result, so both paths end at "end" with one reference on the
                // stack.
                generator.goTo(oklabel);
                methodInfo.placeLabel(label);
                generator.pushNull();
                methodInfo.placeLabel(oklabel);
            }
            else
            {
                // Empty input is impossible here, so no jump target is needed.
                this.compileToPrimitive(compiler, expression, global::java.lang.Float.TYPE, OnEmpty.UNREACHABLE);
                generator.invokeConstructor(ikvm.@internal.ClassLiteral<net.sf.saxon.value.FloatValue>.Value, new global::java.lang.Class[] { global::java.lang.Float.TYPE });
            }
        }
    }
}
