using net.sf.saxon.expr;

using com.weldelia.ee.bytecode;
using com.weldelia.ee.bytecode.util;


namespace com.weldelia.ee.bytecode
{
    /// <summary> 
    /// EE version of CastToUnionCompiler for ICompiler
    /// </summary>
    public class CastToUnionCompiler : ToIteratorCompiler
    {
        /// <summary>
        /// Compiles the cast argument as one item; the "end" label is created but nothing is bound
        /// to it in this method.
        /// </summary>
        public override void compileToItem(CompilerService compiler, Expression expression)
        {
            CastToUnion cast = (CastToUnion)expression;
            Expression arg = cast.getBaseExpression();

            GeneratedMethodInfo mi = compiler.getCurrentMethod();
            Generator gen = compiler.getCurrentGenerator();

            ExpressionCompiler.visitAnnotation(compiler, "CastToUnion-Item");

            LabelInfo end = mi.newLabel("end-CastUnion");

            compiler.compileToItem(arg);
        }

        /// <summary>
        /// The iterator form repeats the item form apart from its annotation text, so both emit the
        /// same argument code.
        /// </summary>
        public override void compileToIterator(CompilerService compiler, Expression expression)
        {
            CastToUnion cast = (CastToUnion)expression;
            Expression arg = cast.getBaseExpression();

            GeneratedMethodInfo mi = compiler.getCurrentMethod();
            Generator gen = compiler.getCurrentGenerator();

            ExpressionCompiler.visitAnnotation(compiler, "CastToUnion-Iterator");

            LabelInfo end = mi.newLabel("end-CastUnion");

            // As in compileToItem, the argument is compiled as an item, not as an iterator.
            compiler.compileToItem(arg);
        }
    }
}
