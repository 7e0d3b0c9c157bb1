/*
 * Compiles name() to a string. The argument item is compiled and then passed to
 * returnZeroLengthStringIfNull with the nameReturn label. It is then cast to NodeInfo and its
 * display name is taken, and both paths meet at the label placed last.
 */
using com.weldelia.ee.bytecode.util;
using ikvm.@internal;
using java.lang;
using net.sf.saxon.expr;
using net.sf.saxon.functions;
using net.sf.saxon.om;
namespace com.weldelia.ee.bytecode
{
	public class NameFnCompiler : ToStringCompiler
	{
		public override void compileToPrimitive(CompilerService compiler, Expression expression, Class requiredClass, OnEmpty onEmpty)
		{
			Generator generator = compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			LabelInfo liNameReturn = currentMethod.newLabel("nameReturn");
			Expression[] arguments = ((NameFn)expression).getArguments();
			compiler.compileToItem(arguments[0]);
			NameFnCompiler x = this;
			Expression expression2 = arguments[0];
			Generator thisGenerator = generator;
			GeneratedMethodInfo top = currentMethod;
			LabelInfo top2 = liNameReturn;
			int j = 0;
			x.returnZeroLengthStringIfNull(expression2, thisGenerator, top, top2, j);
			// A non-node item reaching this checkcast fails with a ClassCastException at run time.
			generator.checkcast(ClassLiteral<NodeInfo>.Value);
			generator.invoke(Method.val(ClassLiteral<NodeInfo>.Value, "getDisplayName"), new Class[0]);
			// The label sits after getDisplayName, so a branch to it bypasses both the cast and
			// the call.
			currentMethod.placeLabel(liNameReturn);
		}
	}
}
