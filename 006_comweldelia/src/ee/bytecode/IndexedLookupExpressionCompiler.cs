/*
 * Emits boolean-form code for an IndexedLookupExpression. It writes an annotation and the
 * expression's line number into the current generator. It then takes a done label and a false
 * label from the current method, and emits the evaluation of the base expression through
 * VariableReferenceCompiler.
 */
using com.weldelia.ee.bytecode.util;
using com.weldelia.ee.bytecode;

using net.sf.saxon.expr;
using com.weldelia.ee.optim;

namespace com.weldelia.ee.bytecode
{
    /// <summary>
    /// EE version of ExpressionCompiler for evaluating indexed lookup
    /// </summary>
    public class IndexedLookupExpressionCompiler : ToBooleanCompiler
    {
        public override void compileToBoolean(CompilerService compiler, Expression expression)
        {
            IndexedLookupExpression exp = (IndexedLookupExpression)expression;
            Generator gen = compiler.getCurrentGenerator();
            GeneratedMethodInfo mi = compiler.getCurrentMethod();
            compiler.getConfiguration().getTypeHierarchy();

            ExpressionCompiler.visitAnnotation(compiler, "IndexedLookupExpressionCompiler");
            ExpressionCompiler.visitLineNumber(compiler, gen, expression);

            // Both labels belong to the same generated method as the code emitted below, so any
            // jumps to them stay inside that method.
            LabelInfo end = mi.newLabel("ILUdone");
            LabelInfo falseLabel = mi.newLabel("ILUFalse");
            VariableReferenceCompiler.genEvaluateVariable(compiler, gen, exp.getBaseExpression());
        }
    }
}
