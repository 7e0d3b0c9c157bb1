/*
 * Emits bytecode, through the shared Generator, for a count() system function call and leaves the
 * result on the operand stack. compileToPrimitive produces an int or long: a literal or variable
 * argument is compiled to a Sequence and measured with SequenceTool.getLength, and any other
 * argument is compiled to an iterator and counted with Count.count. compileToItem hands item
 * conversion to the shared int-to-item helper. maybeLastPositionFinder classifies expressions by
 * their concrete kind.
 */
using SystemFunctionCall = net.sf.saxon.expr.SystemFunctionCall;
using Type = org.objectweb.asm.Type;
using com.weldelia.ee.bytecode;
using com.weldelia.ee.bytecode.util;
using ikvm.@internal;
using IKVM.Attributes;
using java.lang;
using net.sf.saxon.expr;
using net.sf.saxon.functions;
using net.sf.saxon.om;
using net.sf.saxon.type;
using net.sf.saxon.value;
using org.objectweb.asm;
using Runtime = java.lang.Runtime;

namespace com.weldelia.ee.bytecode
{
    public class CountCompiler : ToItemCompiler
    {
        [LineNumberTable((ushort)59)]
        public static bool maybeLastPositionFinder(Expression expression)
        {
            // Gives false for the six listed expression kinds and true for any other expression,
            // including null, since no `is` test matches null.
            return !(expression is AxisExpression || expression is FilterExpression || expression is SlashExpression || expression is Atomizer || expression is ItemChecker || expression is CardinalityChecker);
        }

        [LineNumberTable(new byte[] { 159, 160, 103, 104, 103, 107, 138, 112, 171, 112, 103, 191, 13, 103, 191, 11, 104, 152 })]
        public override void compileToPrimitive(CompilerService compiler, Expression expression, Class requiredClass, OnEmpty onEmpty)
        {
            var systemFunctionCall = (SystemFunctionCall)expression;
            Expression argument = systemFunctionCall.getArg(0);
            Generator currentGenerator = compiler.getCurrentGenerator();
            ExpressionCompiler.visitAnnotation(compiler, "count");
            ExpressionCompiler.visitLineNumber(compiler, currentGenerator, expression);
            // Only int and long targets are supported; a request such as double throws here,
            // before the argument is compiled.
            if (requiredClass != Integer.TYPE && requiredClass != Long.TYPE)
            {
                throw new IllegalArgumentException();
            }
            // Literals and variable references are compiled as a whole sequence so their length is
            // read directly; other arguments are walked item by item through an iterator.
            if (argument is Literal || argument is VariableReference)
            {
                compiler.compileToSequence(argument);
                currentGenerator.invokeStaticMethod(ClassLiteral<SequenceTool>.Value, "getLength", new Class[] { ClassLiteral<Sequence>.Value });
            }
            else
            {
                compiler.compileToIterator(argument);
                currentGenerator.invokeStaticMethod(ClassLiteral<net.sf.saxon.functions.Count>.Value, "count", new Class[] { ClassLiteral<SequenceIterator>.Value });
            }
            // Both counting helpers are called as returning int, so a long target needs an
            // int-to-long widening on the stack.
            if (requiredClass == Long.TYPE)
            {
                currentGenerator.cast(Type.INT_TYPE, Type.LONG_TYPE);
            }
        }

        [LineNumberTable(new byte[] { 3, 106 })]
        public override void compileToItem(CompilerService compiler, Expression expression)
        {
            ToItemCompiler.compileItemFromInt(compiler, expression);
        }
    }
}
