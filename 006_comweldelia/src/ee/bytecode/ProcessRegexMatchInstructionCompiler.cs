/*
 * Compiles a regex-match processing instruction by storing the instruction itself as a static,
 * pushing the dynamic context, and calling its process(XPathContext) method. Evaluation is
 * therefore left to the instruction at run time.
 */
using com.weldelia.ee.bytecode.util;
using net.sf.saxon.expr;
using net.sf.saxon.expr.instruct;
namespace com.weldelia.ee.bytecode
{
	public class ProcessRegexMatchInstructionCompiler : ToPushCompiler
	{
		public override void compileToPush(CompilerService compiler, Expression expression)
		{
			Generator currentGenerator = compiler.getCurrentGenerator();
			ExpressionCompiler.allocateStatic(compiler, (ProcessRegexMatchInstruction)expression);
			compiler.generateGetContext();
			currentGenerator.invokeInstanceMethod(typeof(Expression), "process", typeof(XPathContext));
		}
	}
}
