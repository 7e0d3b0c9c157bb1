/*
 * Emits code for a CastToList expression in iterator form. The base expression is compiled to
 * leave a single item, and labels are taken from the current generated method. An extra label is
 * created only when the argument may be empty.
 */
using net.sf.saxon;
using net.sf.saxon.expr;
using net.sf.saxon.value;

using com.weldelia.ee.bytecode.util;

namespace com.weldelia.ee.bytecode
{
    /// <summary>
    /// EE version of CastToListCompiler for ICompiler
    /// </summary>
    public class CastToListCompiler : ToIteratorCompiler
    {
        public override void compileToIterator(CompilerService compiler, Expression expression)
        {
            CastToList cast = (CastToList)expression;
            Expression arg = cast.getBaseExpression();
            cast.getTargetType();

            GeneratedMethodInfo mi = compiler.getCurrentMethod();
            Generator gen = compiler.getCurrentGenerator();

            ExpressionCompiler.visitAnnotation(compiler,"CastToList-Iter");

            LabelInfo end = mi.newLabel("end-CastList");
            Configuration config = compiler.getConfiguration();

            config.getConversionRules();

            compiler.compileToItem(arg);
            LabelInfo notNull = null;
            // Only an argument whose static cardinality allows zero items gets the NotNull label;
            // for an exactly-one argument, notNull stays null.
            if (Cardinality.allowsZero(arg.getCardinality()))
            {
                notNull = mi.newLabel("NotNull-CastList");
            }
        }
    }

}
