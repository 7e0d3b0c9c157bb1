/*
 * Compiles a cast from double to integer. Both methods compile the operand as a primitive double
 * first. compileToItem then turns it into an item through IntegerValue.makeIntegerValue followed
 * by asAtomic on the returned ConversionResult. compileToPrimitive instead passes the double to
 * Callback.doubleToIntegerOrError. When the cardinality allows an empty sequence, compileToItem
 * sends an empty operand to a label that yields null, and compileToPrimitive requires an
 * UnwindAndJump handler.
 */
using static com.weldelia.ee.bytecode.ExpressionCompiler;
using System;
using com.weldelia.ee.bytecode.util;
using net.sf.saxon.expr;
using net.sf.saxon.type;

namespace com.weldelia.ee.bytecode.converter
{

    /// <summary>
    ///   <para>Compiler for cast expressions allowing a cast from double to integer</para>
    /// </summary>
    public class DoubleToIntegerCompiler : ConverterCompiler
    {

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
            visitAnnotation(compiler, "DoubleToIntegerConverter-Item");
            // Empty input is possible, so the item result must be able to be null.
            if (permittedZero != 0)
            {
                LabelInfo label = methodInfo.newLabel("returnEmpty");
                LabelInfo oklabel = methodInfo.newLabel("end");
                // The operand is compiled directly from the base expression rather than through
                // this class's compileToPrimitive. Nothing has been pushed beforehand, so the
                // UnwindAndJump needs only the target label.
                compiler.compileToPrimitive(baseExpression, global::java.lang.Double.TYPE, new OnEmpty.UnwindAndJump(label));
                generator.invokeStaticMethod(ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value, "makeIntegerValue", new global::java.lang.Class[] { global::java.lang.Double.TYPE });
                // makeIntegerValue returns a ConversionResult; asAtomic is called on it to obtain
                // the atomic item that becomes the result.
                generator.invokeInstanceMethod(ikvm.@internal.ClassLiteral<net.sf.saxon.type.ConversionResult>.Value, "asAtomic", new global::java.lang.Class[0]);
                // The converted item skips the null push. The empty path lands on returnEmpty and
                // pushes null, and both paths meet at "end".
                generator.goTo(oklabel);
                methodInfo.placeLabel(label);
                generator.pushNull();
                methodInfo.placeLabel(oklabel);
            }
            else
            {
                // When empty input is impossible, the same conversion is emitted with an
                // unreachable handler and no labels.
                compiler.compileToPrimitive(baseExpression, global::java.lang.Double.TYPE, OnEmpty.UNREACHABLE);
                generator.invokeStaticMethod(ikvm.@internal.ClassLiteral<net.sf.saxon.value.IntegerValue>.Value, "makeIntegerValue", new global::java.lang.Class[] { global::java.lang.Double.TYPE });
                generator.invokeInstanceMethod(ikvm.@internal.ClassLiteral<net.sf.saxon.type.ConversionResult>.Value, "asAtomic", new global::java.lang.Class[0]);
            }
        }

        public override void compileToPrimitive(CompilerService compiler, Expression expression, global::java.lang.Class requiredClass, OnEmpty onEmpty)
        {
            CastExpression castExpression = (CastExpression)expression;
            Expression baseExpression = castExpression.getBaseExpression();
            Generator generator = compiler.getCurrentGenerator();
            int cardinality = castExpression.getCardinality();
            int permittedZero = (net.sf.saxon.value.Cardinality.allowsZero(cardinality)) ? 1 : 0;
            visitAnnotation(compiler, "DoubleToIntegerConverter-Primitive");
            // Same precondition as the item path relies on: if an empty sequence is allowed, only
            // an UnwindAndJump handler is accepted, and anything else raises
            // IllegalArgumentException while compiling.
            if (permittedZero != 0 && !(onEmpty is OnEmpty.UnwindAndJump))
            {
                throw new global::java.lang.IllegalArgumentException();
            }
            compiler.compileToPrimitive(baseExpression, global::java.lang.Double.TYPE, onEmpty);
            // The conversion is delegated to Callback.doubleToIntegerOrError, which takes the
            // double on the stack. requiredClass is not used to choose the call.
            generator.invokeStaticMethod(ikvm.@internal.ClassLiteral<com.weldelia.ee.bytecode.util.Callback>.Value, "doubleToIntegerOrError", new global::java.lang.Class[] { global::java.lang.Double.TYPE });
        }
    }
}
