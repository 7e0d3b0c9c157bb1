/*
 * Compiles a doc() call to an item. It reads the first argument and the static base URI at compile
 * time, creates three named labels, and records the line number and an annotation. It then
 * compiles the URI argument to an item on the stack.
 */
using com.weldelia.ee.bytecode.util;
using net.sf.saxon.expr;
using net.sf.saxon.functions;
namespace com.weldelia.ee.bytecode
{
	public class DocCompiler : ToItemCompiler
	{
		public override void compileToItem(CompilerService compiler, Expression expression)
		{
			Doc doc = (Doc)expression;
			Expression expression2 = doc.getArguments()[0];
			string text = doc.getStaticBaseURI();
			Generator currentGenerator = compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			LabelInfo label = currentMethod.newLabel("notNullDoc");
			LabelInfo label2 = currentMethod.newLabel("doneDoc");
			LabelInfo label3 = currentMethod.newLabel("endDoc");
			ExpressionCompiler.visitLineNumber(compiler, currentGenerator, expression);
			ExpressionCompiler.visitAnnotation(compiler, "Doc");
			compiler.compileToItem(expression2);
		}
	}
}
