/*
 * Compiles a function literal to an item by passing its already known function value to
 * allocateStatic, without compiling any subexpression.
 */
using com.weldelia.ee.bytecode.util;
using com.weldelia.functions.hof;
using net.sf.saxon.expr;
namespace com.weldelia.ee.bytecode
{
	public class FunctionItemExpressionCompiler : ToItemCompiler
	{
		public override void compileToItem(CompilerService compiler, Expression expression)
		{
			ExpressionCompiler.allocateStatic(compiler, ((FunctionLiteral)expression).getValue());
		}
	}
}
