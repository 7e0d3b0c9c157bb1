/*
 * Compiles a cast from double to string. compileToPrimitive has two routes. If empty input is
 * allowed and the handler is not an UnwindAndJump, the operand is evaluated as an item,
 * null-checked, and converted with getStringValue. Otherwise it is evaluated as a primitive double
 * and formatted by DoubleValue.doubleToString, with a toString call added only when a String is
 * required. compileToItem asks that method for a CharSequence and wraps it with
 * StringValue.makeStringValue, using null for an empty operand when one is possible.
 */
using static com.weldelia.ee.bytecode.ExpressionCompiler;
using System;
using com.weldelia.ee.bytecode.util;
using net.sf.saxon.expr;
using net.sf.saxon.type;

namespace com.weldelia.ee.bytecode.converter
{

    /// <summary>
    ///   <para>Cast compiler supporting the cast from double to string</para>
    /// </summary>
    public class DoubleToStringCompiler : ConverterCompiler
    {

        public override void compileToPrimitive(CompilerService compiler, Expression expression, global::java.lang.Class requiredClass, OnEmpty onEmpty)
        {
            CastExpression castExpression = (CastExpression)expression;
            Expression baseExpression = castExpression.getBaseExpression();
            var converter = castExpression.getConverter();
            Generator generator = compiler.getCurrentGenerator();
            GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();
            int cardinality = castExpression.getCardinality();
            int permittedZero = (net.sf.saxon.value.Cardinality.allowsZero(cardinality)) ? 1 : 0;
            visitAnnotation(compiler, "DoubleToStringConverter-Primitive");
            // This branch covers empty-allowed input whose handler cannot jump. Here the operand
            // is compiled as an item so that emptiness can be tested as a null reference.
            if (permittedZero != 0 && !(onEmpty is OnEmpty.UnwindAndJump))
            {
                LabelInfo exitNullLabel = methodInfo.newLabel("exit_DoubleToStringPrim");
                LabelInfo nonNullLabel = methodInfo.newLabel("nonNull_DoubleToStringPrim");
                compiler.compileToItem(baseExpression);
                // ifNonNull consumes the reference it tests, so it is duplicated first; the copy
                // remains for getStringValue or for the empty-result handling.
                generator.dup();
                generator.ifNonNull(nonNullLabel.label());
                // Reached only when the item is null. What is emitted depends on onEmpty, and
                // exitNullLabel is supplied because it is placed after the getStringValue call.
                ExpressionCompiler.handleEmptyStringResult(onEmpty, generator, methodInfo, exitNullLabel);
                methodInfo.placeLabel(nonNullLabel);
                generator.invokeInstanceMethod(ikvm.@internal.ClassLiteral<net.sf.saxon.om.Item>.Value, "getStringValue", new global::java.lang.Class[0]);
                methodInfo.placeLabel(exitNullLabel);
            }
            else
            {
                // With a primitive double available, the empty case is left entirely to the given
                // handler.
                compiler.compileToPrimitive(baseExpression, global::java.lang.Double.TYPE, onEmpty);
                generator.invokeStaticMethod(ikvm.@internal.ClassLiteral<net.sf.saxon.value.DoubleValue>.Value, "doubleToString", new global::java.lang.Class[] { global::java.lang.Double.TYPE });
                // Class objects are compared by reference. Only an exact String request gets the
                // extra toString. A CharSequence request, such as the one compileToItem makes,
                // keeps whatever doubleToString returned.
                if ((object)requiredClass == (object)ikvm.@internal.ClassLiteral<global::java.lang.String>.Value)
                {
                    generator.invokeInstanceMethod(ikvm.@internal.ClassLiteral<global::java.lang.CharSequence>.Value, "toString", new global::java.lang.Class[0]);
                }
            }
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
            visitAnnotation(compiler, "DoubleToStringConverter-Item");
            // Empty input is possible, so the string item may be null.
            if (permittedZero != 0)
            {
                LabelInfo label = methodInfo.newLabel("returnEmpty");
                LabelInfo oklabel = methodInfo.newLabel("end");
                // The call goes through this class's compileToPrimitive with an UnwindAndJump.
                // That always selects its double route, and the CharSequence request avoids the
                // toString call before makeStringValue.
                this.compileToPrimitive(compiler, expression, ikvm.@internal.ClassLiteral<global::java.lang.CharSequence>.Value, new OnEmpty.UnwindAndJump(label));
                generator.invokeStaticMethod(ikvm.@internal.ClassLiteral<net.sf.saxon.value.StringValue>.Value, "makeStringValue", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.CharSequence>.Value });
                // A successful conversion skips the null push. An empty operand arrives at
                // returnEmpty and yields null, and both paths join at "end".
                generator.goTo(oklabel);
                methodInfo.placeLabel(label);
                generator.pushNull();
                methodInfo.placeLabel(oklabel);
            }
            else
            {
                // Without possible emptiness, the unreachable handler also sends
                // compileToPrimitive down its double route.
                this.compileToPrimitive(compiler, expression, ikvm.@internal.ClassLiteral<global::java.lang.CharSequence>.Value, OnEmpty.UNREACHABLE);
                generator.invokeStaticMethod(ikvm.@internal.ClassLiteral<net.sf.saxon.value.StringValue>.Value, "makeStringValue", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<global::java.lang.CharSequence>.Value });
            }
        }
    }
}
