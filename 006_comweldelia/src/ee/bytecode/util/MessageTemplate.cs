/*
 * Emits the code that builds an error message from a fixed template and one object. It pushes the
 * template string, puts the object above it, and calls Callback.makeMessageFromTemplate(String,
 * Object). The object comes from a local slot, or from the value already on the operand stack when
 * instanceVar is -1. Generator methods are reached by name through handles looked up on first use
 * and cached in static fields.
 */
using System;
namespace com.weldelia.ee.bytecode.util
{
	using ByteCodeHelper = IKVM.Runtime.ByteCodeHelper;
	public class MessageTemplate : java.lang.Object, MessageBuilder
	{
		/// <summary>
		/// Generator that receives the emitted instructions.
		/// </summary>
		internal object ga;
		/// <summary>
		/// Template text pushed as a string constant before the call.
		/// </summary>
		internal string messageTemplate;
		/// <summary>
		/// Local slot that holds the object to report, or -1 to take the object already on top of
		/// the operand stack.
		/// </summary>
		internal int instanceVar;
		internal static global::java.lang.Class generatorClass;
		[System.Runtime.CompilerServices.SpecialName]
		private static ikvm.@internal.CallerID callerId;
		internal static global::IKVM.Runtime.MHV<object, string> pushStringHandle;
		internal static global::IKVM.Runtime.MHV<object> swapHandle;
		internal static global::IKVM.Runtime.MHV<object, int> loadLocalHandle;
		internal static global::IKVM.Runtime.MHV<object, global::java.lang.Class, string, global::java.lang.Class[]> invokeStaticMethodHandle;

		/// <summary>
		/// Stores the generator, the template and the slot; param0 becomes instanceVar.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			137,
			111,
			232,
			53,
			231,
			76,
			103,
			103,
			103
		})]
		public MessageTemplate(object ga, string messageTemplate, int param0)
		{
			object obj = ga;
			if (ga != null)
			{
				obj = ByteCodeHelper.DynamicCast(obj, global::com.weldelia.ee.bytecode.util.MessageTemplate.getGeneratorClass());
			}
			this.messageTemplate = null;
			this.messageTemplate = messageTemplate;
			instanceVar = param0;
			this.ga = ga;
		}

		/// <summary>
		/// With instanceVar -1 the stack goes from [obj] to [obj, template], and the swap makes it
		/// [template, obj], which matches the call's (String, Object) order. With a slot number,
		/// loadLocal gives [template, local] and leaves anything below untouched.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			170,
			115,
			105,
			141,
			147,
			127,
			18
		})]
		public virtual void generateErrorMessage()
		{
			global::com.weldelia.ee.bytecode.util.MessageTemplate.push(ga, messageTemplate);
			if (instanceVar == -1)
			{
				global::com.weldelia.ee.bytecode.util.MessageTemplate.swap(ga);
			}
			else
			{
				global::com.weldelia.ee.bytecode.util.MessageTemplate.loadLocal(ga, instanceVar);
			}
			java.lang.Class callbackClass = ikvm.@internal.ClassLiteral<Callback>.Value;
			string text = "makeMessageFromTemplate";
			global::java.lang.Class[] array = new global::java.lang.Class[]
			{
				ikvm.@internal.ClassLiteral<java.lang.String>.Value,
				ikvm.@internal.ClassLiteral<java.lang.Object>.Value
			};
			global::com.weldelia.ee.bytecode.util.MessageTemplate.invokeStaticMethod(ga, callbackClass, text, array);
		}

		/// <summary>
		/// Resolves Generator by name on the first call and caches it.
		/// </summary>
		internal static global::java.lang.Class getGeneratorClass()
		{
			if (global::com.weldelia.ee.bytecode.util.MessageTemplate.generatorClass == null)
			{
				global::com.weldelia.ee.bytecode.util.MessageTemplate.generatorClass = ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", com.weldelia.ee.bytecode.util.MessageTemplate.getCallerId());
			}
			return global::com.weldelia.ee.bytecode.util.MessageTemplate.generatorClass;
		}

		internal static ikvm.@internal.CallerID getCallerId()
		{
			if (global::com.weldelia.ee.bytecode.util.MessageTemplate.callerId == null)
			{
				global::com.weldelia.ee.bytecode.util.MessageTemplate.callerId = new MessageTemplate.CallerIdImpl();
			}
			return global::com.weldelia.ee.bytecode.util.MessageTemplate.callerId;
		}

		/// <summary>
		/// Emits a string constant through Generator.push(String).
		/// </summary>
		internal static void push(object generator, string value)
		{
			if (global::com.weldelia.ee.bytecode.util.MessageTemplate.pushStringHandle == null)
			{
				global::com.weldelia.ee.bytecode.util.MessageTemplate.pushStringHandle = ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, string>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(Ljava.lang.String;)V", com.weldelia.ee.bytecode.util.MessageTemplate.getCallerId());
			}
			global::com.weldelia.ee.bytecode.util.MessageTemplate.pushStringHandle.Invoke(generator, value);
		}

		/// <summary>
		/// Emits a swap of the top two operand stack values through Generator.swap.
		/// </summary>
		internal static void swap(object generator)
		{
			if (global::com.weldelia.ee.bytecode.util.MessageTemplate.swapHandle == null)
			{
				global::com.weldelia.ee.bytecode.util.MessageTemplate.swapHandle = ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "swap", "()V", com.weldelia.ee.bytecode.util.MessageTemplate.getCallerId());
			}
			global::com.weldelia.ee.bytecode.util.MessageTemplate.swapHandle.Invoke(generator);
		}

		/// <summary>
		/// Emits a load of the given local slot through Generator.loadLocal.
		/// </summary>
		internal static void loadLocal(object generator, int slot)
		{
			if (global::com.weldelia.ee.bytecode.util.MessageTemplate.loadLocalHandle == null)
			{
				global::com.weldelia.ee.bytecode.util.MessageTemplate.loadLocalHandle = ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", com.weldelia.ee.bytecode.util.MessageTemplate.getCallerId());
			}
			global::com.weldelia.ee.bytecode.util.MessageTemplate.loadLocalHandle.Invoke(generator, slot);
		}

		/// <summary>
		/// Emits a static call through Generator.invokeStaticMethod, identified by class, method
		/// name and parameter classes.
		/// </summary>
		internal static void invokeStaticMethod(object generator, global::java.lang.Class theClass, string methodName, global::java.lang.Class[] paramClasses)
		{
			if (global::com.weldelia.ee.bytecode.util.MessageTemplate.invokeStaticMethodHandle == null)
			{
				global::com.weldelia.ee.bytecode.util.MessageTemplate.invokeStaticMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<global::IKVM.Runtime.MHV<object, global::java.lang.Class, string, global::java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeStaticMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", com.weldelia.ee.bytecode.util.MessageTemplate.getCallerId());
			}
			global::com.weldelia.ee.bytecode.util.MessageTemplate.invokeStaticMethodHandle.Invoke(generator, theClass, methodName, paramClasses);
		}

		private sealed class CallerIdImpl : ikvm.@internal.CallerID
		{
			internal CallerIdImpl()
			{
			}
		}
	}
}
