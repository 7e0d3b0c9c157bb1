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
        /// The iterator form emits the same argument code as the item form, then wraps the item
        /// in a singleton iterator.
        /// </summary>
        public override void compileToIterator(CompilerService compiler, Expression expression)
        {
            CastToUnion cast = (CastToUnion)expression;
            Expression arg = cast.getBaseExpression();

            GeneratedMethodInfo mi = compiler.getCurrentMethod();
            Generator gen = compiler.getCurrentGenerator();

            ExpressionCompiler.visitAnnotation(compiler, "CastToUnion-Iterator");

            LabelInfo end = mi.newLabel("end-CastUnion");

            // As in compileToItem, the argument is compiled as an item; SingletonIterator.makeIterator
            // turns it into the iterator this method must leave (an empty one for null).
            compiler.compileToItem(arg);
            gen.invokeStaticMethod(ikvm.@internal.ClassLiteral<net.sf.saxon.tree.iter.SingletonIterator>.Value, "makeIterator", new java.lang.Class[] {ikvm.@internal.ClassLiteral<net.sf.saxon.om.Item>.Value});
        }
    }
}
