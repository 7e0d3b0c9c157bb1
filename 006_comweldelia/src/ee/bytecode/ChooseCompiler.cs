/*
 * Emits JVM bytecode for a Choose expression as a chain of tests. Each condition is compiled to a
 * boolean, and a conditional jump sends control to that case's "notTrue" label when it fails;
 * otherwise the case's action runs and jumps to the shared "endChoose" label. The five entry
 * points build the same chain and differ in how each action is compiled (iterator, item, boolean,
 * primitive or push) and in the fallback emitted when no case matches. The static helpers look up
 * Generator methods by name on first use and cache the handles in static fields.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using net.sf.saxon.expr;
using net.sf.saxon.expr.instruct;
using net.sf.saxon.tree.iter;
using com.weldelia.ee.bytecode.util;
#pragma warning disable 109


namespace com.weldelia.ee.bytecode{

	public class ChooseCompiler : ToIteratorCompiler
	{

		/// <summary>
		/// Cached handle for Generator.ifZCmp. It stays null until the first ifZCmp call binds it,
		/// and later calls reuse it; the other handle fields below follow the same pattern.
		/// </summary>
		internal static IKVM.Runtime.MHV<object, int, object> ifZCmpHandle;

		[SpecialName]
		private static ikvm.@internal.CallerID callerID;

		internal static IKVM.Runtime.MHV<object, LabelInfo> goToHandle;

		internal static IKVM.Runtime.MHV<object, int, object> visitLineNumberHandle;

		internal static IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeStaticMethodHandle;

		internal static IKVM.Runtime.MHV<object, LabelInfo> ifFalseHandle;

		internal static IKVM.Runtime.MHV<object> pushNullHandle;

		internal static IKVM.Runtime.MHV<object, bool> pushBooleanHandle;

		[LineNumberTable(13)]
		public ChooseCompiler()
		{
		}


		[Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		[LineNumberTable(new byte[] { 159, 167, 103, 103, 103, 107, 108, 99, 
			112, 106, 99, 118, 133, 127, 4, 104, 154, 127, 7, 110, 
			107, 100, 104, 127, 2, 255, 7, 48, 235, 83, 100, 159, 
			3, 105 })]
		public override void compileToIterator(CompilerService compiler, Expression expression)
		{
			// The cast throws if the expression is not a Choose, so callers must dispatch only
			// Choose expressions here.
			Choose ch = (Choose)expression;
			object gen = compiler.getCurrentGenerator();
			GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();
			ExpressionCompiler.visitAnnotation(compiler, "ChooseCompiler-Itr");
			// A single end label is shared by every case. It is placed after the loop and after
			// any fallback, so the fallback code sits between the last failed test and the end.
			LabelInfo labelEnd = methodInfo.newLabel("endChoose");
			// caseZ stays 1 unless the final condition is a constant true. While it is 1, a
			// fallback result is emitted after the loop for the path where every test fails.
			int caseZ = 1;
			for (int caseX = 0; caseX < ch.size(); caseX++)
			{
				Expression condition = ch.getCondition(caseX);
				LabelInfo labelNextCase = null;
				// Example with conditions (a, b, true()): a and b get tests and notTrue0/notTrue1
				// labels. The third condition gets no test and no label, so its action runs
				// whenever control reaches it, and caseZ becomes 0.
				if (caseX == ch.size() - 1 && Literal.hasEffectiveBooleanValue(condition, true))
				{
					caseZ = 0;
				}
				else
				{
					labelNextCase = methodInfo.newLabel("notTrue" + caseX);
					compiler.compileToBoolean(condition);
					// Branches to the next case when the compiled condition fails the comparison,
					// so the action below runs only on the true path.
					ifZCmp(gen, 153, labelNextCase.label());
				}
				ExpressionCompiler.visitAnnotation(compiler, "when " + condition.ToString());
				compiler.compileToIterator(ch.getAction(caseX));
				// Without this jump, control would fall through from the action into the next
				// case's test, or into the fallback.
				goTo(gen, labelEnd);
				if ((object)labelNextCase != null)
				{
					// Placed after the goTo, so a failed test lands at the start of the next
					// case's code, or at the fallback after the last case.
					methodInfo.placeLabel(labelNextCase);
					// Ties the failure label to the condition's source line number.
					visitLineNumber(gen, condition.getLocation().getLineNumber(), labelNextCase.label());
					ExpressionCompiler.visitAnnotation(compiler, "when not " + condition.ToString());
				}
			}
			if (caseZ != 0)
			{
				// When no case matched, EmptyIterator.getInstance() supplies the result. Every
				// path therefore reaches labelEnd with an iterator produced.
				invokeStaticMethod(gen, ikvm.@internal.ClassLiteral<EmptyIterator>.Value, "getInstance", new java.lang.Class[0]);
			}
			methodInfo.placeLabel(labelEnd);
		}


		[Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		[LineNumberTable(new byte[] { 8, 103, 103, 103, 107, 108, 99, 112, 
			106, 99, 118, 133, 127, 4, 104, 140, 110, 112, 139, 100, 
			232, 49, 235, 82, 100, 134, 105 })]
		public override void compileToItem(CompilerService compiler, Expression expression)
		{
			Choose ch = (Choose)expression;
			object gen = compiler.getCurrentGenerator();
			GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();
			ExpressionCompiler.visitAnnotation(compiler, "ChooseCompiler-Item");
			LabelInfo labelEnd = methodInfo.newLabel("endChoose");
			int caseZ = 1;
			for (int caseX = 0; caseX < ch.size(); caseX++)
			{
				Expression condition = ch.getCondition(caseX);
				LabelInfo labelNextCase = null;
				if (caseX == ch.size() - 1 && Literal.hasEffectiveBooleanValue(condition, true))
				{
					caseZ = 0;
				}
				else
				{
					labelNextCase = methodInfo.newLabel("notTrue" + caseX);
					compiler.compileToBoolean(condition);
					// Item mode branches through Generator.ifFalse, which takes the LabelInfo
					// itself, where the other modes pass the raw label to ifZCmp.
					ifFalse(gen, labelNextCase);
				}
				compiler.compileToItem(ch.getAction(caseX));
				// The jump is skipped only for an unconditional last case, because labelEnd is
				// placed immediately after its action. In the (a, b, true()) example, cases 0 and
				// 1 jump to the end, and case 2 falls straight into it.
				if (caseX != ch.size() - 1 || caseZ != 0)
				{
					goTo(gen, labelEnd);
				}
				if ((object)labelNextCase != null)
				{
					methodInfo.placeLabel(labelNextCase);
				}
			}
			if (caseZ != 0)
			{
				// A null item is the result when no condition held.
				pushNull(gen);
			}
			methodInfo.placeLabel(labelEnd);
		}


		[Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		[LineNumberTable(new byte[] { 40, 103, 103, 103, 107, 108, 99, 112, 
			106, 99, 118, 133, 127, 4, 104, 154, 110, 107, 100, 232, 
			51, 235, 80, 100, 139, 105 })]
		public override void compileToBoolean(CompilerService compiler, Expression expression)
		{
			Choose ch = (Choose)expression;
			object gen = compiler.getCurrentGenerator();
			GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();
			ExpressionCompiler.visitAnnotation(compiler, "ChooseCompiler-Boolean");
			LabelInfo labelEnd = methodInfo.newLabel("endChoose");
			int caseZ = 1;
			for (int caseX = 0; caseX < ch.size(); caseX++)
			{
				Expression condition = ch.getCondition(caseX);
				LabelInfo labelNextCase = null;
				if (caseX == ch.size() - 1 && Literal.hasEffectiveBooleanValue(condition, true))
				{
					caseZ = 0;
				}
				else
				{
					labelNextCase = methodInfo.newLabel("notTrue" + caseX);
					compiler.compileToBoolean(condition);
					ifZCmp(gen, 153, labelNextCase.label());
				}
				compiler.compileToBoolean(ch.getAction(caseX));
				goTo(gen, labelEnd);
				if ((object)labelNextCase != null)
				{
					methodInfo.placeLabel(labelNextCase);
				}
			}
			if (caseZ != 0)
			{
				// The choose yields false when no condition held.
				push(gen, false);
			}
			methodInfo.placeLabel(labelEnd);
		}
		

		[Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		[LineNumberTable(new byte[] { 71, 103, 103, 103, 107, 108, 99, 112, 
			106, 99, 118, 133, 127, 4, 104, 154, 113, 107, 100, 232, 
			51, 235, 80, 100, 136, 105 })]
		public override void compileToPrimitive(CompilerService compiler, Expression expression, java.lang.Class requiredClass, OnEmpty onEmpty)
		{
			Choose ch = (Choose)expression;
			object gen = compiler.getCurrentGenerator();
			GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();
			ExpressionCompiler.visitAnnotation(compiler, "ChooseCompiler-Boolean");
			LabelInfo labelEnd = methodInfo.newLabel("endChoose");
			int caseZ = 1;
			for (int caseX = 0; caseX < ch.size(); caseX++)
			{
				Expression condition = ch.getCondition(caseX);
				LabelInfo labelNextCase = null;
				if (caseX == ch.size() - 1 && Literal.hasEffectiveBooleanValue(condition, true))
				{
					caseZ = 0;
				}
				else
				{
					labelNextCase = methodInfo.newLabel("notTrue" + caseX);
					compiler.compileToBoolean(condition);
					ifZCmp(gen, 153, labelNextCase.label());
				}
				compiler.compileToPrimitive(ch.getAction(caseX), requiredClass, onEmpty);
				goTo(gen, labelEnd);
				if ((object)labelNextCase != null)
				{
					methodInfo.placeLabel(labelNextCase);
				}
			}
			if (caseZ != 0)
			{
				// The caller's OnEmpty strategy emits the value for the no-match path, so its code
				// must leave a result that fits requiredClass.
				onEmpty.generate(gen);
			}
			methodInfo.placeLabel(labelEnd);
		}


		[Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		[LineNumberTable(new byte[] { 101, 103, 103, 103, 107, 108, 112, 106, 
			99, 184, 127, 4, 104, 154, 110, 107, 100, 232, 51, 235, 
			80, 105 })]
		public override void compileToPush(CompilerService compiler, Expression expression)
		{
			Choose ch = (Choose)expression;
			object gen = compiler.getCurrentGenerator();
			GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();
			ExpressionCompiler.visitAnnotation(compiler, "ChooseCompiler-Push");
			LabelInfo labelEnd = methodInfo.newLabel("endChoose");
			for (int caseX = 0; caseX < ch.size(); caseX++)
			{
				Expression condition = ch.getCondition(caseX);
				LabelInfo labelNextCase = null;
				// This is the same test as the other modes, written as its negation. Here no caseZ
				// flag is kept, and nothing is emitted between the loop and labelEnd.
				if (caseX != ch.size() - 1 || !Literal.hasEffectiveBooleanValue(condition, true))
				{
					labelNextCase = methodInfo.newLabel("notTrue" + caseX);
					compiler.compileToBoolean(condition);
					ifZCmp(gen, 153, labelNextCase.label());
				}
				compiler.compileToPush(ch.getAction(caseX));
				goTo(gen, labelEnd);
				if ((object)labelNextCase != null)
				{
					methodInfo.placeLabel(labelNextCase);
				}
			}
			methodInfo.placeLabel(labelEnd);
		}


		/// <summary>
		/// This helper and those below bind the named Generator method on the first call, then
		/// invoke it with the generator as the target.
		/// </summary>
		internal static void ifZCmp(object generator, int opcode, object label)
		{
			if ((object)ifZCmpHandle == null)
			{
				ifZCmpHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifZCmp", "(ILorg.objectweb.asm.Label;)V", getCallerID());
			}
			ifZCmpHandle.Invoke(generator, opcode, label);
		}

		/// <summary>
		/// Returns the same CallerID instance for every lookup made by this class.
		/// </summary>
		internal static ikvm.@internal.CallerID getCallerID()
		{
			if ((object)callerID == null)
			{
				callerID = new GeneratorCallerID();
			}
			return callerID;
		}

		internal static void goTo(object generator, LabelInfo label)
		{
			if ((object)goToHandle == null)
			{
				goToHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
			}
			goToHandle.Invoke(generator, label);
		}

		internal static void visitLineNumber(object generator, int lineNumber, object label)
		{
			if ((object)visitLineNumberHandle == null)
			{
				visitLineNumberHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "visitLineNumber", "(ILorg.objectweb.asm.Label;)V", getCallerID());
			}
			visitLineNumberHandle.Invoke(generator, lineNumber, label);
		}

		internal static void invokeStaticMethod(object generator, java.lang.Class owner, string methodName, java.lang.Class[] argumentTypes)
		{
			if ((object)invokeStaticMethodHandle == null)
			{
				invokeStaticMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeStaticMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerID());
			}
			invokeStaticMethodHandle.Invoke(generator, owner, methodName, argumentTypes);
		}

		internal static void ifFalse(object generator, LabelInfo label)
		{
			if ((object)ifFalseHandle == null)
			{
				ifFalseHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifFalse", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
			}
			ifFalseHandle.Invoke(generator, label);
		}

		internal static void pushNull(object generator)
		{
			if ((object)pushNullHandle == null)
			{
				pushNullHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pushNull", "()V", getCallerID());
			}
			pushNullHandle.Invoke(generator);
		}

		internal static void push(object generator, bool value)
		{
			if ((object)pushBooleanHandle == null)
			{
				pushBooleanHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, bool>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(Z)V", getCallerID());
			}
			pushBooleanHandle.Invoke(generator, value);
		}

		/// <summary>
		/// Its only member is an empty constructor; an instance serves as the caller identity for
		/// the member lookups.
		/// </summary>
		private sealed class GeneratorCallerID : ikvm.@internal.CallerID
		{
			internal GeneratorCallerID()
			{
			}
		}
	}
}
