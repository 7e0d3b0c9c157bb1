/*
 * Compiles local-name() to a string. The argument is compiled to an item and then passed to
 * returnZeroLengthStringIfNull along with the localNameReturn label. After that it is cast to
 * NodeInfo and its local part is taken, and both paths meet at the label placed last.
 */
using com.weldelia.ee.bytecode.util;
using ikvm.@internal;
using java.lang;
using net.sf.saxon.expr;
using net.sf.saxon.functions;
using net.sf.saxon.om;
namespace com.weldelia.ee.bytecode
{
	public class LocalNameFnCompiler : ToStringCompiler
	{
		public override void compileToPrimitive(CompilerService compiler, Expression expression, Class requiredClass, OnEmpty onEmpty)
		{
			Generator generator = compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			LabelInfo liNameReturn = currentMethod.newLabel("localNameReturn");
			Expression[] arguments = ((LocalNameFn)expression).getArguments();
			compiler.compileToItem(arguments[0]);
			LocalNameFnCompiler x = this;
			Expression expression2 = arguments[0];
			Generator thisGenerator = generator;
			GeneratedMethodInfo top = currentMethod;
			LabelInfo top2 = liNameReturn;
			int j = 0;
			x.returnZeroLengthStringIfNull(expression2, thisGenerator, top, top2, j);
			// The checkcast assumes the non-null item is a node, so a non-node item fails with a
			// ClassCastException at run time.
			generator.checkcast(ClassLiteral<NodeInfo>.Value);
			generator.invoke(Method.val(ClassLiteral<NodeInfo>.Value, "getLocalPart"), new Class[0]);
			// Placing the label after getLocalPart lets a branch to it skip both the cast and the
			// call.
			currentMethod.placeLabel(liNameReturn);
		}
	}
}
