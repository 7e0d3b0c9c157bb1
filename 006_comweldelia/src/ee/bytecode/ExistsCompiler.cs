/*
 * Emits code that evaluates the first argument of an exists() call and leaves one boolean on the
 * operand stack. If the argument's cardinality allows many items, the code pulls a single item
 * from an iterator. Otherwise it evaluates the argument as a single item. Both paths branch to a
 * "returnFalse" label or fall through to push true, and then meet at "endExists".
 */
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.lang;
using com.weldelia.ee.bytecode.util;
using net.sf.saxon.expr;
using net.sf.saxon.om;
using net.sf.saxon.trans;
using net.sf.saxon.value;
using System.Runtime.CompilerServices;

namespace com.weldelia.ee.bytecode
{
	public class ExistsCompiler : ToBooleanCompiler
	{
		[LineNumberTable(new byte[]
		{
			159,
			160,
			103,
			103,
			103,
			104,
			107,
			108,
			109,
			109,
			112,
			103,
			102,
			127,
			3,
			113,
			127,
			3,
			107,
			108,
			104,
			102,
			107,
			138,
			103,
			113,
			107,
			108,
			104,
			107,
			138
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"com.weldelia.ee.bytecode.util.CannotCompileException"
		})]
		public override void compileToBoolean(CompilerService compiler, Expression expression)
		{
			object currentGenerator = compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			SystemFunctionCall systemFunctionCall = (SystemFunctionCall)expression;
			Expression arg = systemFunctionCall.getArg(0);
			ExpressionCompiler.visitAnnotation(compiler, "ExistsCompiler");
			ExpressionCompiler.visitLineNumber(compiler, currentGenerator, expression);
			LabelInfo labelInfo = currentMethod.newLabel("returnFalse");
			LabelInfo labelInfo2 = currentMethod.newLabel("endExists");
			// For example, a zero-or-more argument takes the iterator path, and a zero-or-one
			// argument takes the single-item path below.
			if (Cardinality.allowsMany(arg.getCardinality()))
			{
				compiler.compileToIterator(arg);
				// The duplicate keeps one iterator reference on the stack after next() uses the
				// other, leaving iterator and item on the stack.
				Generator.dup(currentGenerator);
				Class @class = ClassLiteral<SequenceIterator>.Value;
				string name = "next";
				Class[] parms = new Class[0];
				Generator.invokeInstanceMethod(currentGenerator, @class, name, parms);
				// Jumps with the iterator still on the stack, which is why the false branch pops
				// it.
				Generator.ifNull(currentGenerator, labelInfo.label());
				@class = ClassLiteral<SequenceIterator>.Value;
				name = "close";
				parms = new Class[0];
				// Closes the iterator once one item is found, so no further items are read.
				Generator.invokeInstanceMethod(currentGenerator, @class, name, parms);
				Generator.push(currentGenerator, true);
				Generator.goTo(currentGenerator, labelInfo2);
				currentMethod.placeLabel(labelInfo);
				// Drops the leftover iterator so that both branches end with exactly one boolean
				// on the stack.
				Generator.pop(currentGenerator);
				Generator.push(currentGenerator, false);
				currentMethod.placeLabel(labelInfo2);
				return;
			}
			compiler.compileToItem(arg);
			// A null item means an empty sequence. No iterator was pushed, so the false branch
			// needs no pop.
			Generator.ifNull(currentGenerator, labelInfo.label());
			Generator.push(currentGenerator, true);
			Generator.goTo(currentGenerator, labelInfo2);
			currentMethod.placeLabel(labelInfo);
			Generator.push(currentGenerator, false);
			currentMethod.placeLabel(labelInfo2);
		}

		[LineNumberTable(12)]
		public ExistsCompiler()
		{
		}
	}
}
