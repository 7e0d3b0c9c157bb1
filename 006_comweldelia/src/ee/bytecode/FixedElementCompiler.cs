/*
 * Generates bytecode for a fixed-element instruction: it loads the element name as a static
 * constant, and for namespace output it emits one call to the receiver's namespace method for each
 * active namespace binding. Calls on the generator object go through two dynamic bindings, one for
 * push and one for invokeInstanceMethod. Each binding is looked up by name and descriptor on first
 * use and then cached in a static field. Both lookups share one caller identity, which is created
 * on demand. identifyExpression emits an annotation labelled with the element's display name.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;


namespace com.weldelia.ee.bytecode
{
	public class FixedElementCompiler : ElementCreatorCompiler
	{
		/// <summary>
		/// Cached handle for the generator's push(int). It stays null until generatorPush first
		/// runs.
		/// </summary>
		internal static MHV<object, int> pushBinding;

		[SpecialName]
		private static ikvm.@internal.CallerID callerId;

		/// <summary>
		/// Cached handle for the generator's invokeInstanceMethod, created on the first
		/// generatorInvokeInstanceMethod call.
		/// </summary>
		internal static MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodBinding;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(16)]
		public FixedElementCompiler()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		[LineNumberTable(new byte[]
		{
			159, 171, 115
		})]
		protected internal override void pushNodeName(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression)
		{
			// The cast requires a FixedElement; any other expression type throws
			// InvalidCastException.
			ExpressionCompiler.allocateStatic(compiler, ((net.sf.saxon.expr.instruct.FixedElement) expression).getElementName());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 176, 108, 135, 102, 150, 102, 104, 107, byte.MaxValue, 
			19, 59, 235, 72
		})]
		protected internal override void outputNamespaceNodes(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression)
		{
			net.sf.saxon.om.NamespaceBinding[] activeNamespaces = ((net.sf.saxon.expr.instruct.FixedElement) expression).getActiveNamespaces();
			object currentGenerator = compiler.getCurrentGenerator();
			// A null array emits no namespace code at all, and an empty array does the same.
			if (activeNamespaces != null)
			{
				net.sf.saxon.om.NamespaceBinding[] array = activeNamespaces;
				int num = array.Length;
				for (int i = 0; i < num; i++)
				{
					net.sf.saxon.om.NamespaceBinding element = array[i];
					// Stack order is receiver, then binding, then int 0. This matches the
					// parameter order of namespace(NamespaceBindingSet, int).
					compiler.generateGetReceiver();
					ExpressionCompiler.allocateStatic(compiler, element);
					object obj = currentGenerator;
					FixedElementCompiler.generatorPush(obj, 0);
					object obj2 = currentGenerator;
					java.lang.Class @class = ikvm.@internal.ClassLiteral<net.sf.saxon.@event.Receiver>.Value;
					string text = "namespace";
					java.lang.Class[] paramTypes = new java.lang.Class[]
					{
						ikvm.@internal.ClassLiteral<net.sf.saxon.om.NamespaceBindingSet>.Value,
						java.lang.Integer.TYPE
					};
					string text2 = text;
					java.lang.Class receiverClass = @class;
					// The emitted call consumes the three values pushed just above it.
					FixedElementCompiler.generatorInvokeInstanceMethod(obj2, receiverClass, text2, paramTypes);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			0, 118, 52, 167
		})]
		public override void identifyExpression(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression, string evalMode)
		{
			// For example, an element whose display name is "p" yields the annotation
			// "FixedElement-p".
			ExpressionCompiler.visitAnnotation(compiler, new java.lang.StringBuilder().append("FixedElement-").append(((net.sf.saxon.expr.instruct.FixedElement) expression).getElementName().getDisplayName()).toString());
		}

		internal static void generatorPush(object generator, int value)
		{
			if (FixedElementCompiler.pushBinding == null)
			{
				// The descriptor "(I)V" selects the push overload that takes one int and returns
				// nothing.
				FixedElementCompiler.pushBinding = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(I)V", FixedElementCompiler.getCallerId());
			}
			FixedElementCompiler.pushBinding.Invoke(generator, value);
		}

		internal static ikvm.@internal.CallerID getCallerId()
		{
			if (FixedElementCompiler.callerId == null)
			{
				FixedElementCompiler.callerId = new FixedElementCompiler.FixedElementCallerID();
			}
			return FixedElementCompiler.callerId;
		}

		internal static void generatorInvokeInstanceMethod(object generator, java.lang.Class declaringClass, string methodName, java.lang.Class[] paramTypes)
		{
			if (FixedElementCompiler.invokeInstanceMethodBinding == null)
			{
				// This descriptor selects the overload taking a Class, a String and a Class array,
				// with a void result.
				FixedElementCompiler.invokeInstanceMethodBinding = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", FixedElementCompiler.getCallerId());
			}
			FixedElementCompiler.invokeInstanceMethodBinding.Invoke(generator, declaringClass, methodName, paramTypes);
		}

		/// <summary>
		/// Instances of this private subclass serve as this class's caller identity.
		/// </summary>
		private sealed class FixedElementCallerID : ikvm.@internal.CallerID
		{
			internal FixedElementCallerID()
			{
			}
		}
	}
}
