using com.weldelia.ee.bytecode.util;
using ikvm.@internal;
using java.lang;
using net.sf.saxon.expr;
using net.sf.saxon.functions;
using net.sf.saxon.om;
using net.sf.saxon.z;
namespace com.weldelia.ee.bytecode
{
	public class CodepointsToStringCompiler : ToStringCompiler
	{
		public override void compileToPrimitive(CompilerService compiler, Expression expression, Class requiredClass, OnEmpty onEmpty)
		{
			// Uses only the first argument, the sequence of codepoints.
			Expression param = ((CodepointsToString)expression).getArguments()[0];
			Generator currentGenerator = compiler.getCurrentGenerator();
			ExpressionCompiler.visitAnnotation(compiler, "CodepointsToString-Itr");
			compiler.compileToIterator(param);
			// Pushes the configuration's character checker so unicodeToString receives an
			// iterator and a predicate, matching the two parameter types below.
			ExpressionCompiler.allocateStatic(compiler, compiler.getConfiguration().getValidCharacterChecker());
			currentGenerator.invoke(Method.val(ClassLiteral<CodepointsToString>.Value, "unicodeToString"), new Class[]
			{
				ClassLiteral<SequenceIterator>.Value,
				ClassLiteral<IntPredicate>.Value
			});
			// Decodes every codepoint into one character sequence and takes its string value; the
			// value pushed is a string, not an iterator.
			currentGenerator.invoke(Method.val(ClassLiteral<CharSequence>.Value, "toString"), new Class[0]);
		}
	}
}
