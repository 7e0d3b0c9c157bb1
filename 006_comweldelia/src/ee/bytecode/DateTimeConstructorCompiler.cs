/*
 * Emits bytecode that builds a dateTime item from a two-argument function call. The date argument
 * is compiled to an item and cast-checked to DateValue, then the time argument is handled the same
 * way as TimeValue. DateTimeValue.makeDateTimeValue consumes both and leaves its result on the
 * stack.
 */
using com.weldelia.ee.bytecode;
using com.weldelia.ee.bytecode.util;
using ikvm.@internal;
using IKVM.Attributes;
using net.sf.saxon.expr;
using net.sf.saxon.value;

namespace com.weldelia.ee.bytecode
{
    public class DateTimeConstructorCompiler : ToItemCompiler
    {
        [LineNumberTable(new byte[] { 159, 161, 103, 103, 235, 70, 109, 109, 109, 109, 159, 15 })]
        public override void compileToItem(CompilerService compiler, Expression expression)
        {
            var systemFunctionCall = (net.sf.saxon.expr.SystemFunctionCall)expression;
            var currentGenerator = compiler.getCurrentGenerator();
            ExpressionCompiler.visitAnnotation(compiler, "DateTimeConstructor-Item");
            compiler.compileToItem(systemFunctionCall.getArg(0));
            // Each cast check follows its own argument, so the stack holds exactly the DateValue,
            // TimeValue pair, in the order makeDateTimeValue's signature declares.
            currentGenerator.checkClass(ClassLiteral<DateValue>.Value);
            compiler.compileToItem(systemFunctionCall.getArg(1));
            currentGenerator.checkClass(ClassLiteral<TimeValue>.Value);
            currentGenerator.invokeStaticMethod(ClassLiteral<DateTimeValue>.Value, "makeDateTimeValue", new java.lang.Class[] { ClassLiteral<DateValue>.Value, ClassLiteral<TimeValue>.Value });
        }
    }
}
