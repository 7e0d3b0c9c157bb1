// Stand-in: the missing compiler of let expressions of com.weldelia (com.weldelia.ee.bytecode.LetExpressionCompiler), with what other compilers call. Plain.
namespace com.weldelia.ee.bytecode
{
	public class LetExpressionCompiler : ToIteratorCompiler
	{
		public static void compileCommonExpr(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression, int evaluationMode, int languageLevel)
		{
		}
	}
}
