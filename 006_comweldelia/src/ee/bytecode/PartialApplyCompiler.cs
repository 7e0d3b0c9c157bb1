/*
 * Emits JVM bytecode for a partial function application. The base expression is evaluated and cast
 * to Function, and each supplied argument is materialized into a Sequence[] held in a temporary
 * local. A CurriedFunction is then built from the function and the array, with placeholder
 * arguments left as null slots. Only the constructor call sits inside the try range. An
 * XPathException raised there gets the expression's location and the current context attached
 * before it is rethrown.
 */
using System;
using IKVM.Attributes;
using com.weldelia.ee.bytecode.util;
using net.sf.saxon.expr;
using net.sf.saxon.expr.parser;
using net.sf.saxon.functions;
using net.sf.saxon.om;
using net.sf.saxon.trans;
using com.weldelia.functions.hof;
using java.lang;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using IKVM.Runtime;
using Type = org.objectweb.asm.Type;

namespace com.weldelia.ee.bytecode
{
	
	public class PartialApplyCompiler : ToItemCompiler
	{
		[LineNumberTable(18), MethodImpl(MethodImplOptions.NoInlining)]
		public PartialApplyCompiler() : base()
		{
		}
		
		[LineNumberTable(new byte[]
		{
			159, 165, 103, 103, 127, 6, 138, 135, 108, 239, 
			72, 112, 116, 109, 108, 139, 112, 106, 100, 108, 
			108, 112, 153, 108, 108, 104, 127, 3, 244, 52, 
			235, 79, 109, 109, 109, 109, 159, 2, 136, 111, 
			134, 102, 134, 140, 159, 10, 104, 177, 104, 107, 
			102, 108, 127, 11, 102, 102, 127, 11, 102, 104, 
			106
		}), MethodImpl(MethodImplOptions.NoInlining), IKVM.Attributes.Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		public override void compileToItem(CompilerService compiler, Expression expression)
		{
			object obj = compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			ExpressionCompiler.visitAnnotation(compiler, new java.lang.StringBuilder().append("PartialApplyCompiler - ").append(expression.getExpressionName()).toString());
			ExpressionCompiler.visitLineNumber(compiler, obj, expression);
			PartialApply partialApply = (PartialApply)expression;
			// Leaves the base function on the operand stack under everything pushed next; the
			// checkClass cast that follows lets it serve as the constructor's Function argument.
			compiler.compileToItem(partialApply.getBaseExpression());
			((Generator)obj).checkClass(ClassLiteral<Function>.Value);
			((Generator)obj).push(partialApply.getNumberOfArguments());
			((Generator)obj).newArray(Type.getType(ClassLiteral<Sequence>.Value));
			// The array is kept in an allocated local rather than on the stack so each loop pass
			// can reload it; the slot is released only after the end label.
			int num = currentMethod.allocateLocal(ClassLiteral<Sequence[]>.Value);
			((Generator)obj).storeLocal(num);
			ExpressionCompiler.visitAnnotation(compiler, "ArrayCreated - ");
			int i = 0;
			for (; i < partialApply.getNumberOfArguments(); i++)
			{
				Expression argument = partialApply.getArgument(i);
				// A null argument is a placeholder, so its slot stays null; e.g. with three
				// arguments where only the second is a placeholder, the array ends as [a0, null,
				// a2].
				if (argument == null)
				{
					((Generator)obj).loadLocal(num);
					((Generator)obj).push(i);
					((Generator)obj).push((string)null);
					((Generator)obj).arrayStore(Type.getType(ClassLiteral<Sequence>.Value));
				}
				else
				{
					((Generator)obj).loadLocal(num);
					((Generator)obj).push(i);
					// The argument is compiled to an iterator and materialized, so the array slot
					// receives a Sequence rather than an iterator.
					compiler.compileToIterator(argument);
					((Generator)obj).invokeInstanceMethod(ClassLiteral<SequenceIterator>.Value, "materialize", new Class[0]);
					((Generator)obj).arrayStore(Type.getType(ClassLiteral<Sequence>.Value));
				}
			}
			LabelInfo label = currentMethod.newLabel("endPartialApply");
			LabelInfo label2 = currentMethod.newLabel("L0");
			LabelInfo label3 = currentMethod.newLabel("L1");
			LabelInfo label4 = currentMethod.newLabel("L2");
			((Generator)obj).visitTryCatchBlock(label2, label3, label4, "net/sf/saxon/trans/XPathException");
			
			// Stack trace: [func] becomes [func, new, new] after newInstance and dup, dup2X1 gives
			// [new, new, func, new, new], and pop2 leaves [new, new, func]; after the array is
			// loaded the constructor consumes (new, func, array) and leaves one initialized
			// CurriedFunction.
			currentMethod.placeLabel(label2);
			((Generator)obj).newInstance(ClassLiteral<CurriedFunction>.Value);
			((Generator)obj).dup();
			((Generator)obj).dup2X1();
			((Generator)obj).pop2();
			((Generator)obj).loadLocal(num);
			((Generator)obj).invokeConstructor(ClassLiteral<CurriedFunction>.Value, new Class[]
			{
				ClassLiteral<Function>.Value,
				ClassLiteral<Sequence[]>.Value
			});
			
			currentMethod.placeLabel(label3);
			((Generator)obj).goTo(label.label());
			
			// The handler starts with the caught XPathException on the stack; each dup keeps a
			// copy for the final throw while the other copy is consumed by the setter call.
			currentMethod.placeLabel(label4);
			ExpressionCompiler.visitAnnotation(compiler, "PartialApply-Catch");
			((Generator)obj).dup();
			ExpressionCompiler.allocateStatic(compiler, partialApply.getLocation());
			((Generator)obj).invokeInstanceMethod(ClassLiteral<XPathException>.Value, "maybeSetLocation", new Class[]
			{
				ClassLiteral<Location>.Value
			});
			((Generator)obj).dup();
			compiler.generateGetContext();
			((Generator)obj).invokeInstanceMethod(ClassLiteral<XPathException>.Value, "maybeSetContext", new Class[]
			{
				ClassLiteral<XPathContext>.Value
			});
			((Generator)obj).throwException();
			
			currentMethod.placeLabel(label);
			currentMethod.releaseLocal(num);
		}
	}
}
