/*
 * Emits bytecode that calls a user-defined function: compileFunctionCall first builds a local
 * array of argument sequences, then generates one of three call shapes. A recursive tail call
 * resets the current context's parameters and jumps back to the method's tail-call label. A call
 * through a binding slot looks up the target component at run time and rejects hidden abstract
 * ones. Any other call uses a static reference to the compiled UserFunction. Pull mode leaves the
 * returned Sequence on the stack for compileToIterator and compileToItem to convert, while push
 * mode invokes process instead.
 */
using com.weldelia.ee.bytecode.util;
using net.sf.saxon.expr;
using net.sf.saxon.expr.instruct;
using net.sf.saxon.expr.parser;
using net.sf.saxon.om;
using net.sf.saxon.value;
using ikvm.@internal;
using IKVM.Attributes;
using java.lang;
using org.objectweb.asm;
namespace com.weldelia.ee.bytecode
{
	public class UserFunctionCallCompiler : ToIteratorCompiler
	{
		[Throws(new string[] {"com.weldelia.ee.bytecode.util.CannotCompileException"})]
		public virtual void compileFunctionCall(CompilerService compiler, Expression expression, bool pull)
		{
			int pullVal = (pull ? 1 : 0);
			UserFunctionCall ufc = (UserFunctionCall) expression;
			UserFunction fn = ufc.getFunction();
			Generator iteratorGen = compiler.getCurrentGenerator();
			GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();
			LabelInfo endLabel = methodInfo.newLabel("endUFC");
			int n = ufc.getArity();
			// Argument evaluators are allocated on first compilation, so evals is non-null before
			// it is indexed below.
			if (ufc.getArgumentEvaluators() == null)
			{
				ufc.allocateArgumentEvaluators();
			}
			Evaluator[] evals = ufc.getArgumentEvaluators();
			// Creates a Sequence[n] and stores it in argsArray; with arity 0 an empty array is
			// still created and passed to the callee.
			iteratorGen.push(n);
			iteratorGen.newArray(Type.getType(ClassLiteral<Sequence>.Value));
			int argsArray = methodInfo.allocateLocal(ClassLiteral<Sequence[]>.Value);
			iteratorGen.storeLocal(argsArray);
			for (int i = 0; i < n; i++)
			{
				LabelInfo notNullLabel = methodInfo.newLabel("notNullUFC" + i);
				int languageLevel = 10;
				// Each iteration pushes array and index, compiles argument i, then stores it, so
				// the array store finds array, index, value on the stack.
				iteratorGen.loadLocal(argsArray);
				iteratorGen.push(i);
				LetExpressionCompiler.compileCommonExpr(compiler, ufc.getArg(i), evals[i].getCode(), languageLevel);
				// The duplicate is consumed by the null test; a null argument value is popped and
				// replaced by the empty sequence, so the callee never receives null.
				iteratorGen.dup();
				iteratorGen.ifNonNull(notNullLabel.label());
				iteratorGen.pop();
				iteratorGen.invokeStaticMethod(ClassLiteral<EmptySequence>.Value, "getInstance", new Class[0]);
				methodInfo.placeLabel(notNullLabel);
				iteratorGen.arrayStore(Type.getType(ClassLiteral<Sequence>.Value));
			}
			if (ufc.isRecursiveTailCall())
			{
				// The context is cast to XPathContextMajor so its parameter values can be
				// overwritten in place; no new context is made and no result is pushed before the
				// jump.
				compiler.generateGetContext();
				iteratorGen.checkClass(ClassLiteral<XPathContextMajor>.Value);
				iteratorGen.loadLocal(argsArray);
				iteratorGen.invokeInstanceMethod(ClassLiteral<XPathContextMajor>.Value, "resetParameterValues", new Class[1] { ClassLiteral<Sequence[]>.Value });
				ExpressionCompiler.visitAnnotation(compiler, "RecursiveTailCall");
				iteratorGen.goTo(methodInfo.getTailCallLabel());
			}
			else if (ufc.getBindingSlot() >= 0)
			{
				// The slot is resolved through the caller's context; the component is kept in
				// targetLocal while a copy is tested for being a hidden abstract component.
				compiler.generateGetContext();
				iteratorGen.push(ufc.getBindingSlot());
				iteratorGen.invokeInstanceMethod(ClassLiteral<XPathContext>.Value, "getTargetComponent", new Class[1] { Integer.TYPE });
				int targetLocal = methodInfo.allocateLocal(ClassLiteral<Component>.Value);
				iteratorGen.dup();
				iteratorGen.storeLocal(targetLocal);
				iteratorGen.invokeInstanceMethod(ClassLiteral<Component>.Value, "isHiddenAbstractComponent", new Class[0]);
				LabelInfo notAbstractLabel = methodInfo.newLabel("notAbstract");
				iteratorGen.ifFalse(notAbstractLabel);
				// Reached only when the component is abstract; the error carries code XTDE3052 and
				// the call's display name and arity.
				compiler.generateDynamicError("Cannot call an abstract function (" + ufc.getDisplayName() + "#" + ufc.getArity() + ") with no implementation", "XTDE3052", expression.getLocation(), false);
				iteratorGen.throwException();
				methodInfo.placeLabel(notAbstractLabel);
				iteratorGen.loadLocal(targetLocal);
				iteratorGen.invokeInstanceMethod(ClassLiteral<Component>.Value, "getActor", new Class[0]);
				iteratorGen.checkClass(ClassLiteral<UserFunction>.Value);
				// One copy of the UserFunction stays as receiver of call/process, the other
				// receives makeNewContext(context, null), leaving function, new context.
				iteratorGen.dup();
				compiler.generateGetContext();
				iteratorGen.pushNull();
				iteratorGen.invokeInstanceMethod(ClassLiteral<UserFunction>.Value, "makeNewContext", new Class[2]
				{
					ClassLiteral<XPathContext>.Value,
					ClassLiteral<ContextOriginator>.Value
				});
				// The new context is duplicated so setCurrentComponent consumes one copy and the
				// other remains as an argument.
				iteratorGen.dup();
				iteratorGen.loadLocal(targetLocal);
				iteratorGen.invokeInstanceMethod(ClassLiteral<XPathContextMajor>.Value, "setCurrentComponent", new Class[1] { ClassLiteral<Component>.Value });
				iteratorGen.loadLocal(argsArray);
				if (pullVal != 0)
				{
					iteratorGen.invokeInstanceMethod(ClassLiteral<UserFunction>.Value, "call", new Class[2]
					{
						ClassLiteral<XPathContext>.Value,
						ClassLiteral<Sequence[]>.Value
					});
				}
				else
				{
					// The stack is function, context, args; swap gives the args, context order
					// that process expects.
					iteratorGen.swap();
					iteratorGen.invokeInstanceMethod(ClassLiteral<UserFunction>.Value, "process", new Class[2]
					{
						ClassLiteral<Sequence[]>.Value,
						ClassLiteral<XPathContextMajor>.Value
					});
				}
			}
			else
			{
				// Leaves the statically held UserFunction on the stack, which is then duplicated
				// as in the binding-slot path, without setting a current component.
				ExpressionCompiler.allocateStatic(compiler, fn);
				iteratorGen.dup();
				compiler.generateGetContext();
				iteratorGen.pushNull();
				iteratorGen.invokeInstanceMethod(ClassLiteral<UserFunction>.Value, "makeNewContext", new Class[2]
				{
					ClassLiteral<XPathContext>.Value,
					ClassLiteral<ContextOriginator>.Value
				});
				if (pullVal != 0)
				{
					iteratorGen.loadLocal(argsArray);
					iteratorGen.invokeInstanceMethod(ClassLiteral<UserFunction>.Value, "call", new Class[2]
					{
						ClassLiteral<XPathContext>.Value,
						ClassLiteral<Sequence[]>.Value
					});
				}
				else
				{
					iteratorGen.loadLocal(argsArray);
					// Loading args after the context then swapping yields function, args, context
					// for process.
					iteratorGen.swap();
					iteratorGen.invokeInstanceMethod(ClassLiteral<UserFunction>.Value, "process", new Class[2]
					{
						ClassLiteral<Sequence[]>.Value,
						ClassLiteral<XPathContextMajor>.Value
					});
				}
			}
			methodInfo.placeLabel(endLabel);
			methodInfo.releaseLocal(argsArray);
		}

		[Throws(new string[] {"com.weldelia.ee.bytecode.util.CannotCompileException"})]
		public override void compileToIterator(CompilerService compiler, Expression expression)
		{
			ExpressionCompiler.visitAnnotation(compiler, "UserFunctionCallCompiler-Itr");
			compileFunctionCall(compiler, expression, true);
			// Converts the Sequence returned by call into an iterator over its items.
			compiler.getCurrentGenerator().invokeInstanceMethod(ClassLiteral<Sequence>.Value, "iterate", new Class[0]);
		}

		[Throws(new string[] {"com.weldelia.ee.bytecode.util.CannotCompileException"})]
		public override void compileToItem(CompilerService compiler, Expression expression)
		{
			ExpressionCompiler.visitAnnotation(compiler, "UserFunctionCallCompiler-Item");
			compileFunctionCall(compiler, expression, true);
			// Reduces the returned Sequence to its first item through head().
			compiler.getCurrentGenerator().invokeInstanceMethod(ClassLiteral<Sequence>.Value, "head", new Class[0]);
		}

		[Throws(new string[] {"com.weldelia.ee.bytecode.util.CannotCompileException"})]
		public override void compileToPush(CompilerService compiler, Expression expression)
		{
			ExpressionCompiler.visitAnnotation(compiler, "UserFunctionCallCompiler-Push");
			// Push mode uses process, so no Sequence is left for the caller to convert.
			compileFunctionCall(compiler, expression, false);
		}

		public UserFunctionCallCompiler()
		{
		}
	}
}
