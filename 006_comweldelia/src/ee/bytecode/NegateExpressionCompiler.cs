/*
 * Emits JVM code for unary minus on a single item. The operand is compiled to one item on the
 * stack. If the operand may be empty and is null at run time, the result is DoubleValue.NaN in
 * backwards-compatible mode and null otherwise. A present operand is cast to NumericValue and
 * negate is called on it. Both paths meet at one return label, and the nested helpers bind
 * generator methods by name on first use and cache the handles in static fields.
 */
using java.lang;
using com.weldelia.ee.bytecode.util;
using net.sf.saxon.expr;
using net.sf.saxon.value;

namespace com.weldelia.ee.bytecode
{
	public class NegateExpressionCompiler : ToItemCompiler
	{
		[IKVM.Attributes.LineNumberTable(13)]
		public NegateExpressionCompiler()
		{
		}

		/// <summary>
		/// Leaves one item on the generated stack: the negated number, NaN, or null for an empty
		/// result. The compiler's current generator and method must already be set.
		/// </summary>
		[IKVM.Attributes.Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 168, 103, 103, 107, 103, 108, 108, 117, 109,
			102, 113, 102, 104, 159, 4, 134, 107, 136, 111,
			127, 3, 105
		})]
		public override void compileToItem(CompilerService compiler, Expression expression)
		{
			object currentGenerator = compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			// Marks the start of this expression's code in the generated method under a fixed
			// annotation name.
			ExpressionCompiler.visitAnnotation(compiler, "NegateExpression-Item");
			NegateExpression negateExpression = (NegateExpression)expression;
			// The operand's item is on the stack before any branch is emitted, and both paths work
			// on it.
			compiler.compileToItem(negateExpression.getBaseExpression());
			LabelInfo labelInfo = currentMethod.newLabel("negateReturn");
			// The empty check is skipped entirely when the operand's static cardinality rules out
			// zero items.
			if (net.sf.saxon.value.Cardinality.allowsZero(negateExpression.getBaseExpression().getCardinality()))
			{
				LabelInfo labelInfo2 = currentMethod.newLabel("negateNotNull");
				// The duplicate is consumed by the null test, so the operand survives for the
				// negate path.
				NegateExpressionCompiler.Dup(currentGenerator);
				NegateExpressionCompiler.IfNonNull(currentGenerator, labelInfo2.label());
				NegateExpressionCompiler.Pop(currentGenerator);
				// The choice is made at compile time, so only one of the two empty results is ever
				// emitted. For example, negating an empty operand gives NaN in
				// backwards-compatible mode and an empty result otherwise.
				if (negateExpression.isBackwardsCompatible())
				{
					NegateExpressionCompiler.GetStaticField(currentGenerator, ikvm.@internal.ClassLiteral<DoubleValue>.Value, "NaN", ikvm.@internal.ClassLiteral<DoubleValue>.Value);
				}
				else
				{
					// A null item stands for the empty sequence in item-mode code.
					NegateExpressionCompiler.PushNull(currentGenerator);
				}
				NegateExpressionCompiler.GoTo(currentGenerator, labelInfo);
				currentMethod.placeLabel(labelInfo2);
			}
			// A non-numeric item fails this cast at run time, so the operand must already be
			// numeric when present.
			NegateExpressionCompiler.CheckClass(currentGenerator, ikvm.@internal.ClassLiteral<NumericValue>.Value);
			NegateExpressionCompiler.InvokeInstanceMethod(currentGenerator, ikvm.@internal.ClassLiteral<NumericValue>.Value, "negate", new Class[0] { });
			// Both paths meet here with exactly one value on the stack.
			currentMethod.placeLabel(labelInfo);
		}

		internal static IKVM.Runtime.MHV<object> dupHandle;

		private static ikvm.@internal.CallerID callerId;

		internal static IKVM.Runtime.MHV<object, object> ifNonNullHandle;

		internal static IKVM.Runtime.MHV<object> popHandle;

		internal static IKVM.Runtime.MHV<object, Class, string, Class> getStaticFieldHandle;

		/// <summary>
		/// This handle is needed only by this class, for the non-compatible empty result.
		/// </summary>
		internal static IKVM.Runtime.MHV<object> pushNullHandle;

		internal static IKVM.Runtime.MHV<object, LabelInfo> goToHandle;

		internal static IKVM.Runtime.MHV<object, Class> checkClassHandle;

		internal static IKVM.Runtime.MHV<object, Class, string, Class[]> invokeInstanceMethodHandle;

		/// <summary>
		/// Binds the generator method by name and JVM descriptor on first call, caches the handle,
		/// and then invokes it; the other helpers follow the same pattern.
		/// </summary>
		internal static void Dup(object _this)
		{
			if (NegateExpressionCompiler.dupHandle == null)
			{
				NegateExpressionCompiler.dupHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", NegateExpressionCompiler.GetCallerId());
			}
			NegateExpressionCompiler.dupHandle.Invoke(_this);
		}

		/// <summary>
		/// Creates the shared caller identity once, and every member lookup in this class reuses
		/// it.
		/// </summary>
		internal static ikvm.@internal.CallerID GetCallerId()
		{
			if (NegateExpressionCompiler.callerId == null)
			{
				NegateExpressionCompiler.callerId = new NegateExpressionCompiler.GeneratorCallerID();
			}
			return NegateExpressionCompiler.callerId;
		}

		internal static void IfNonNull(object _this, object arg2)
		{
			if (NegateExpressionCompiler.ifNonNullHandle == null)
			{
				NegateExpressionCompiler.ifNonNullHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNonNull", "(Lorg.objectweb.asm.Label;)V", NegateExpressionCompiler.GetCallerId());
			}
			NegateExpressionCompiler.ifNonNullHandle.Invoke(_this, arg2);
		}

		internal static void Pop(object _this)
		{
			if (NegateExpressionCompiler.popHandle == null)
			{
				NegateExpressionCompiler.popHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pop", "()V", NegateExpressionCompiler.GetCallerId());
			}
			NegateExpressionCompiler.popHandle.Invoke(_this);
		}

		internal static void GetStaticField(object _this, Class arg2, string arg3, Class arg4)
		{
			if (NegateExpressionCompiler.getStaticFieldHandle == null)
			{
				NegateExpressionCompiler.getStaticFieldHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, Class, string, Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "getStaticField", "(Ljava.lang.Class;Ljava.lang.String;Ljava.lang.Class;)V", NegateExpressionCompiler.GetCallerId());
			}
			NegateExpressionCompiler.getStaticFieldHandle.Invoke(_this, arg2, arg3, arg4);
		}

		internal static void PushNull(object _this)
		{
			if (NegateExpressionCompiler.pushNullHandle == null)
			{
				NegateExpressionCompiler.pushNullHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pushNull", "()V", NegateExpressionCompiler.GetCallerId());
			}
			NegateExpressionCompiler.pushNullHandle.Invoke(_this);
		}

		internal static void GoTo(object _this, LabelInfo arg2)
		{
			if (NegateExpressionCompiler.goToHandle == null)
			{
				NegateExpressionCompiler.goToHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", NegateExpressionCompiler.GetCallerId());
			}
			NegateExpressionCompiler.goToHandle.Invoke(_this, arg2);
		}

		internal static void CheckClass(object _this, Class arg2)
		{
			if (NegateExpressionCompiler.checkClassHandle == null)
			{
				NegateExpressionCompiler.checkClassHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", NegateExpressionCompiler.GetCallerId());
			}
			NegateExpressionCompiler.checkClassHandle.Invoke(_this, arg2);
		}

		internal static void InvokeInstanceMethod(object _this, Class arg2, string arg3, Class[] arg4)
		{
			if (NegateExpressionCompiler.invokeInstanceMethodHandle == null)
			{
				NegateExpressionCompiler.invokeInstanceMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, Class, string, Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", NegateExpressionCompiler.GetCallerId());
			}
			NegateExpressionCompiler.invokeInstanceMethodHandle.Invoke(_this, arg2, arg3, arg4);
		}

		/// <summary>
		/// Empty marker subclass whose only role is to identify this class to the member lookups.
		/// </summary>
		private sealed class GeneratorCallerID : ikvm.@internal.CallerID
		{
			internal GeneratorCallerID()
			{
			}
		}
	}
}
