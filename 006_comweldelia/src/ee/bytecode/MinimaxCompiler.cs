/*
 * Compiles calls to the min and max system functions in item form. compileToItem casts the call's
 * target to Minimax, asks it for its comparer and compiles the first argument to an iterator. The
 * private getAtomicComparer helper works out the primitive atomic type used for comparing and
 * passes it to ExpressionCompiler.allocateStatic. It throws CannotCompileException when that type
 * is not built in.
 */
using SystemFunctionCall = net.sf.saxon.expr.SystemFunctionCall;
using com.weldelia.ee.bytecode.util;
using com.weldelia.ee.bytecode;

using net.sf.saxon.expr;
using net.sf.saxon.functions;
using net.sf.saxon.type;

namespace com.weldelia.ee.bytecode
{
    /// <summary>
    /// Faster implementation of min and max functions, using type-specific comparison.
    /// </summary>
    public class MinimaxCompiler : ToItemCompiler
    {
        private void getAtomicComparer(CompilerService compiler, SystemFunctionCall fcall, Minimax targetFunc)
        {
            Generator gen = compiler.getCurrentGenerator();
            PlainType type = targetFunc.getArgumentType();
            // An argument type of xs:anyAtomicType is replaced by xs:untypedAtomic, so values
            // declared only as any atomic are handled under the untypedAtomic primitive.
            if (type == BuiltInAtomicType.ANY_ATOMIC)
            {
                type = BuiltInAtomicType.UNTYPED_ATOMIC;
            }
            ItemType itemType = type.getPrimitiveItemType();
            // Only a BuiltInAtomicType primitive gets through; any other item type throws
            // CannotCompileException with false as its second argument.
            if (!(itemType is BuiltInAtomicType))
            {
                throw new CannotCompileException("Arg type of min/max is error?", false);
            }
            ExpressionCompiler.allocateStatic(compiler, (AtomicType)itemType);
            ExpressionCompiler.visitAnnotation(compiler, "MinimaxCompiler: cast to BuiltInAtomicType");
        }


        public override void compileToItem(CompilerService compiler, Expression expression)
        {
            SystemFunctionCall fcall = (SystemFunctionCall)expression;
            Minimax targetFunc = (Minimax)fcall.getTargetFunction();
            Expression seq = fcall.getArg(0);

            Generator gen = compiler.getCurrentGenerator();
            ExpressionCompiler.visitAnnotation(compiler, "MinimaxCompiler");
            ExpressionCompiler.visitLineNumber(compiler, gen, expression);

            targetFunc.getComparer();

            compiler.compileToIterator(seq);
        }
    }
}
