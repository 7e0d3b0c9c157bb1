/*
 * Compiles regex-group() to a string. It compiles the group-number argument to a primitive int,
 * pushes the dynamic context, and calls RegexGroup.getRegexGroup with those two values.
 */
using com.weldelia.ee.bytecode.util;
using ikvm.@internal;
using java.lang;
using net.sf.saxon.expr;
using net.sf.saxon.functions;
namespace com.weldelia.ee.bytecode
{
	public class RegexGroupCompiler : ToStringCompiler
	{
		public override void compileToPrimitive(CompilerService compiler, Expression expression, Class requiredClass, OnEmpty onEmpty)
		{
			Generator currentGenerator = compiler.getCurrentGenerator();
			// OnEmpty.UNREACHABLE is passed for the group number, so the argument is treated as
			// never empty.
			compiler.compileToPrimitive(((RegexGroup)expression).getArguments()[0], Integer.TYPE, OnEmpty.UNREACHABLE);
			compiler.generateGetContext();
			currentGenerator.invoke(Method.val(ClassLiteral<RegexGroup>.Value, "getRegexGroup"), new Class[]
			{
				Integer.TYPE,
				ClassLiteral<XPathContext>.Value
			});
		}
	}
}
