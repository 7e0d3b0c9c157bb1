/*
 * Emits code for an isWholeNumber function call in boolean form. The static primitive type of the
 * single argument chooses how it is compiled. Float and double are compiled as unboxed primitives,
 * and xs:integer emits no argument code here. Any other type is compiled as an item and cast to
 * NumericValue. The rule for an empty argument is worked out once and passed to the primitive
 * paths.
 */
using net.sf.saxon.expr;
using net.sf.saxon.om;
using net.sf.saxon.value;

using com.weldelia.ee.bytecode.util;
using com.weldelia.ee.bytecode;

using net.sf.saxon.functions;

namespace com.weldelia.ee.bytecode
{
    /// <summary>
    /// EE version of IsWholeNumberCompiler
    /// </summary>
    public class IsWholeNumberCompiler : ToBooleanCompiler
    {
        /// <summary>
        /// Generate the byte codes
        /// </summary>
        /// <param name="compiler">The compilerService</param>
        /// <param name="expression">The expression to evaluate</param>

        public override void compileToBoolean(CompilerService compiler, Expression expression)
        {

            IntegratedFunctionCall fcall = (IntegratedFunctionCall)expression;
            Expression snumericArg = fcall.getArg(0);
            compiler.getConfiguration().getTypeHierarchy();


            Generator gen = compiler.getCurrentGenerator();
            GeneratedMethodInfo mi = compiler.getCurrentMethod();
            ExpressionCompiler.visitAnnotation(compiler, "isWholeNumber");
            ExpressionCompiler.visitLineNumber(compiler, gen, expression);

            // The primitive type comes back as a StandardNames code; for example, a double
            // argument gives XS_DOUBLE and picks the double branch of the switch below.
            int atomicType = snumericArg.getItemType().getPrimitiveType();
            LabelInfo returnFalse = mi.newLabel("returnFalse");
            LabelInfo end = mi.newLabel("exit");
            // If the argument's cardinality allows zero items, an empty value unwinds the stack
            // and jumps to returnFalse; otherwise the argument is treated as non-optional.
            OnEmpty empty = Cardinality.allowsZero(snumericArg.getCardinality())
                    ? (OnEmpty)new OnEmpty.UnwindAndJump(returnFalse)
                    : new OnEmpty.IsNotOptional();

            switch (atomicType)
            {
                case StandardNames.XS_FLOAT:
                    compiler.compileToPrimitive(snumericArg, java.lang.Float.TYPE, empty);
                    break;

                case StandardNames.XS_DOUBLE:
                    compiler.compileToPrimitive(snumericArg, java.lang.Double.TYPE, empty);
                    break;

                case StandardNames.XS_INTEGER:
                    break;

                default:
                    compiler.compileToItem(snumericArg);
                  
                    // The item left by compileToItem is cast so later code can treat it as a
                    // NumericValue whatever its primitive type.
                    gen.checkCast(typeof(NumericValue));
                    break;
            }
        }
    }
}
