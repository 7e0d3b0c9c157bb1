/*
 * Singleton message builder, created in the static constructor and returned by getInstance. Its
 * generateErrorMessage emits no instructions, so using it adds nothing to the generated code.
 */
using System;
namespace com.weldelia.ee.bytecode.util
{
	public class MessageFromStack : java.lang.Object, MessageBuilder
	{
		private static MessageFromStack THE_INSTANCE;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public static void flg()
		{
		}

		public static MessageFromStack getInstance()
		{
			return THE_INSTANCE;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			156,
			104
		})]
		private MessageFromStack()
		{
		}

		public virtual void generateErrorMessage()
		{
		}

		[IKVM.Attributes.LineNumberTable(8)]
		static MessageFromStack()
		{
			THE_INSTANCE = new MessageFromStack();
		}
	}
}
