/*
 * Compiles a tail-call loop. It places a fresh label where the base expression's code will begin,
 * records that label as the current method's tail-call label, and then compiles the base
 * expression in the same mode. The three compile methods differ only in which mode they compile
 * the base expression in.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using ikvm.@internal;
using Expression = net.sf.saxon.expr.Expression;
using CompilerService = com.weldelia.ee.bytecode.util.CompilerService;
using TailCallLoop = net.sf.saxon.expr.TailCallLoop;
using GeneratedMethodInfo = com.weldelia.ee.bytecode.util.GeneratedMethodInfo;
using CannotCompileException = com.weldelia.ee.bytecode.util.CannotCompileException;
using LabelInfo = com.weldelia.ee.bytecode.util.LabelInfo;

namespace com.weldelia.ee.bytecode
{
	public class TailCallLoopCompiler : ToIteratorCompiler
	{
		[LineNumberTable(13)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TailCallLoopCompiler()
		{
		}
		
		[LineNumberTable(new byte[]
		{
			159, 159, 103, 108, 103, 103, 115
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(typeof(CannotCompileException))]
		public override void compileToIterator(global::com.weldelia.ee.bytecode.util.CompilerService compiler, global::net.sf.saxon.expr.Expression expression)
		{
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			LabelInfo labelInfo = currentMethod.newLabel("tailCallLabel");
			// The label is placed before any base-expression code is emitted, so it marks the
			// first instruction of that code.
			currentMethod.placeLabel(labelInfo);
			// Recorded before the base expression is compiled, so any code emitted for it that
			// reads the method's tail-call label gets this label.
			currentMethod.setTailCallLabel(labelInfo);
			// The cast requires a TailCallLoop; any other expression type throws
			// InvalidCastException before anything further is emitted.
			compiler.compileToIterator(((TailCallLoop)expression).getBaseExpression());
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(typeof(CannotCompileException))]
		[LineNumberTable(new byte[]
		{
			159, 168, 103, 108, 103, 103, 115
		})]
		public override void compileToPush(global::com.weldelia.ee.bytecode.util.CompilerService compiler, global::net.sf.saxon.expr.Expression expression)
		{
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			LabelInfo labelInfo = currentMethod.newLabel("tailCallLabel");
			// Follows the same order as compileToIterator, with the base expression compiled for
			// push mode.
			currentMethod.placeLabel(labelInfo);
			currentMethod.setTailCallLabel(labelInfo);
			compiler.compileToPush(((TailCallLoop)expression).getBaseExpression());
		}
		
		[LineNumberTable(new byte[]
		{
			159, 177, 103, 108, 103, 103, 115
		})]
		[global::IKVM.Attributes.Throws(typeof(CannotCompileException))]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void compileToItem(global::com.weldelia.ee.bytecode.util.CompilerService compiler, global::net.sf.saxon.expr.Expression expression)
		{
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			LabelInfo labelInfo = currentMethod.newLabel("tailCallLabel");
			// Follows the same order again, with the base expression compiled to a single item.
			currentMethod.placeLabel(labelInfo);
			currentMethod.setTailCallLabel(labelInfo);
			compiler.compileToItem(((TailCallLoop)expression).getBaseExpression());
		}
	}
}
