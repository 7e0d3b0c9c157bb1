/*
 * Compiles a one-argument string function call into bytecode that leaves the argument's string
 * value. The result is a String when requiredClass is String, and otherwise the CharSequence from
 * getStringValueCS. The argument is compiled to an item inside a try range and passed through
 * returnZeroLengthStringIfNull, which is given the StringReturn label as its target. An
 * UnsupportedOperationException raised inside the range is caught, and its message becomes the
 * dynamic error FOTY0014 at the expression's location. The helpers bind Generator methods by name
 * on first use and cache them.
 */
namespace com.weldelia.ee.bytecode
{
	public class StringFnCompiler : com.weldelia.ee.bytecode.ToStringCompiler
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable((ushort)11)]
		public StringFnCompiler()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] {
			"com.weldelia.ee.bytecode.util.CannotCompileException"})]
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
			159, 157, 103, 103, 103, 139, 108, 109, 109, 109, 
			109, 159, 2, 104, 109, 157, 127, 3, 103, 104, 
			159, 3, 104, 145, 104, 139, 127, 3, 119, 106
		})]
		public override void compileToPrimitive(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression, global::java.lang.Class requiredClass, global::com.weldelia.ee.bytecode.util.OnEmpty onEmpty)
		{
			net.sf.saxon.expr.SystemFunctionCall call = (net.sf.saxon.expr.SystemFunctionCall)expression;
			global::com.weldelia.ee.bytecode.util.Generator methodVisitor = compiler.getCurrentGenerator();
			global::com.weldelia.ee.bytecode.util.GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();
			global::com.weldelia.ee.bytecode.ExpressionCompiler.visitAnnotation(compiler, "StringFn-str");
			// StringReturn is placed after getStringValueCS, so a branch to it skips that call but
			// still passes through the optional toString conversion.
			global::com.weldelia.ee.bytecode.util.LabelInfo labelNormalizeFinished = methodInfo.newLabel("StringReturn");
			global::com.weldelia.ee.bytecode.util.LabelInfo labelTryFinished = methodInfo.newLabel("endTryCatch");
			// range is [L0,L1), handler at L2
			global::com.weldelia.ee.bytecode.util.LabelInfo labelTryStarts = methodInfo.newLabel("L0");
			global::com.weldelia.ee.bytecode.util.LabelInfo labelTryEnds = methodInfo.newLabel("L1");
			global::com.weldelia.ee.bytecode.util.LabelInfo labelCatchHandler = methodInfo.newLabel("L2");
			// The handler is registered before any of its labels is placed. The range covers
			// compiling the argument and every conversion up to L1.
			VisitTryCatchBlock(methodVisitor, labelTryStarts, labelTryEnds, labelCatchHandler, "java/lang/UnsupportedOperationException");
			methodInfo.placeLabel(labelTryStarts);
			compiler.compileToItem(call.getArg(0));
			this.returnZeroLengthStringIfNull(call.getArg(0), methodVisitor, methodInfo, labelNormalizeFinished, 0);
			InvokeInstanceMethod(methodVisitor, global::ikvm.@internal.ClassLiteral<net.sf.saxon.om.Item>.Value, "getStringValueCS", new global::java.lang.Class[0]);
			methodInfo.placeLabel(labelNormalizeFinished);
			// getStringValueCS yields a CharSequence. toString is emitted only when the caller
			// needs a String; otherwise the CharSequence is left on the stack as it is.
			if (requiredClass == global::ikvm.@internal.ClassLiteral<global::System.String>.Value)
			{
				InvokeInstanceMethod(methodVisitor, global::ikvm.@internal.ClassLiteral<global::System.Object>.Value, "toString", new global::java.lang.Class[0]);
			}
			// The normal path jumps over the handler to endTryCatch, so the handler code runs only
			// when the exception is thrown.
			methodInfo.placeLabel(labelTryEnds);
			// This GoTo receives the raw label from labelTryFinished.label(), because this class
			// binds the goTo descriptor that takes a label rather than a LabelInfo.
			GoTo(methodVisitor, labelTryFinished.label());
			methodInfo.placeLabel(labelCatchHandler);
			global::com.weldelia.ee.bytecode.ExpressionCompiler.visitAnnotation(compiler, "CatchStringFn");
			// On entry to the handler the caught exception is on the stack. getMessage replaces it
			// with its message string, which the error generation then reads through
			// MessageFromStack.
			InvokeInstanceMethod(methodVisitor, global::ikvm.@internal.ClassLiteral<global::java.lang.UnsupportedOperationException>.Value, "getMessage", new global::java.lang.Class[0]);
			compiler.generateParameterizedDynamicError(global::com.weldelia.ee.bytecode.util.MessageFromStack.getInstance(), "FOTY0014", expression.getLocation(), false);
			methodInfo.placeLabel(labelTryFinished);
		}

		/// <summary>
		/// Binds Generator.visitTryCatchBlock on first use. The exception type is passed in the
		/// slash-separated internal class-name form.
		/// </summary>
		internal static void VisitTryCatchBlock(object obj, global::com.weldelia.ee.bytecode.util.LabelInfo start, global::com.weldelia.ee.bytecode.util.LabelInfo end, global::com.weldelia.ee.bytecode.util.LabelInfo handler, string type)
		{
			if (visitTryCatchBlockHandle == null)
			{
				visitTryCatchBlockHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, global::com.weldelia.ee.bytecode.util.LabelInfo, global::com.weldelia.ee.bytecode.util.LabelInfo, global::com.weldelia.ee.bytecode.util.LabelInfo, string>>(5, "com.weldelia.ee.bytecode.util.Generator", "visitTryCatchBlock", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;Lcom.weldelia.ee.bytecode.util.LabelInfo;Lcom.weldelia.ee.bytecode.util.LabelInfo;Ljava.lang.String;)V", GetCallerId());
			}
			visitTryCatchBlockHandle(obj, start, end, handler, type);
		}

		/// <summary>
		/// Creates one caller token on first use and shares it across all handle lookups in this
		/// class.
		/// </summary>
		internal static global::ikvm.@internal.CallerID GetCallerId()
		{
			if (callerId == null)
			{
				callerId = new CallerIdToken();
			}
			return callerId;
		}

		internal static void InvokeInstanceMethod(object obj, global::java.lang.Class target, string name, global::java.lang.Class[] parms)
		{
			if (invokeInstanceMethodHandle == null)
			{
				invokeInstanceMethodHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, global::java.lang.Class, string, global::java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", GetCallerId());
			}
			invokeInstanceMethodHandle(obj, target, name, parms);
		}

		/// <summary>
		/// Binds the goTo overload whose descriptor takes a raw label, unlike the LabelInfo-taking
		/// goTo used by StartsWithCompiler.
		/// </summary>
		internal static void GoTo(object obj, object label1)
		{
			if (goToHandle == null)
			{
				goToHandle = global::IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lorg.objectweb.asm.Label;)V", GetCallerId());
			}
			goToHandle(obj, label1);
		}

		internal static global::IKVM.Runtime.MHV<object, global::com.weldelia.ee.bytecode.util.LabelInfo, global::com.weldelia.ee.bytecode.util.LabelInfo, global::com.weldelia.ee.bytecode.util.LabelInfo, string> visitTryCatchBlockHandle;
		[global::System.Runtime.CompilerServices.SpecialName]
		private static global::ikvm.@internal.CallerID callerId;
		internal static global::IKVM.Runtime.MHV<object, global::java.lang.Class, string, global::java.lang.Class[]> invokeInstanceMethodHandle;
		internal static global::IKVM.Runtime.MHV<object, object> goToHandle;

		private sealed class CallerIdToken : global::ikvm.@internal.CallerID
		{
			internal CallerIdToken()
			{
			}
		}
	}
}
