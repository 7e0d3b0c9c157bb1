/*
 * Compiles a use of attribute sets by storing the target attribute sets as a static and then
 * pushing the dynamic context onto the stack.
 */
using com.weldelia.ee.bytecode.util;
using net.sf.saxon.expr;
using net.sf.saxon.expr.instruct;
namespace com.weldelia.ee.bytecode
{
	public class UseAttributeSetsCompiler : ToPushCompiler
	{
		public override void compileToPush(CompilerService compiler, Expression expression)
		{
			Generator currentGenerator = compiler.getCurrentGenerator();
			ExpressionCompiler.allocateStatic(compiler, ((UseAttributeSets)expression).getTargetAttributeSets());
			compiler.generateGetContext();
		}
	}
}
