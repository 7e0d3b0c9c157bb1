/*
 * Emits bytecode for a comment node constructor, supplying the two steps that
 * SimpleNodeConstructorCompiler leaves open. checkContent emits a conversion of the content value
 * to a string, followed by a static validation call on Comment. pushNode emits the call that
 * writes the comment through a Receiver. Generator methods are reached through handles that are
 * looked up by name on first use and cached in static fields.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using net.sf.saxon.expr;
using net.sf.saxon.expr.instruct;
using net.sf.saxon.expr.parser;
using net.sf.saxon.@event;
using com.weldelia.ee.bytecode.util;
#pragma warning disable 109


namespace com.weldelia.ee.bytecode{

	public class CommentCompiler : SimpleNodeConstructorCompiler
	{

		internal static IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodHandle;

		[SpecialName]
		private static ikvm.@internal.CallerID callerID;

		internal static IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeStaticMethodHandle;

		internal static IKVM.Runtime.MHV<object, int> pushIntHandle;

		[LineNumberTable(15)]
		public CommentCompiler()
		{
		}


		[LineNumberTable(new byte[] { 159, 169, 103, 103, 126, 104, 159, 9, 159, 
			7 })]
		protected internal override void checkContent(CompilerService compiler, Expression expression)
		{
			Comment comment = (Comment)expression;
			object gen = compiler.getCurrentGenerator();
			// Object.toString is invoked on the value already on the stack, so the check methods
			// receive a String argument.
			invokeInstanceMethod(gen, ikvm.@internal.ClassLiteral<java.lang.Object>.Value, "toString", new java.lang.Class[0]);
			// The XSLT-or-XQuery choice is made while compiling, so the generated code holds only
			// one of the two check calls.
			if (comment.isXSLT())
			{
				invokeStaticMethod(gen, ikvm.@internal.ClassLiteral<Comment>.Value, "checkContentXSLT", new java.lang.Class[] { ikvm.@internal.ClassLiteral<java.lang.String>.Value });
			}
			else
			{
				invokeStaticMethod(gen, ikvm.@internal.ClassLiteral<Comment>.Value, "checkContentXQuery", new java.lang.Class[] { ikvm.@internal.ClassLiteral<java.lang.String>.Value });
			}
		}


		[LineNumberTable(new byte[] { 159, 188, 103, 107, 105, 127, 23 })]
		protected internal override void pushNode(CompilerService compiler, Expression expression)
		{
			object gen = compiler.getCurrentGenerator();
			// Registers a static with the compiler using an unknown location.
			ExpressionCompiler.allocateStatic(compiler, ExplicitLocation.UNKNOWN_LOCATION);
			// Supplies the trailing int argument of Receiver.comment as 0. Under JVM call rules,
			// the receiver, the CharSequence and the Location must already lie beneath it on the
			// stack when the call is emitted.
			push(gen, 0);
			invokeInstanceMethod(gen, ikvm.@internal.ClassLiteral<Receiver>.Value, "comment", new java.lang.Class[]
			{
				ikvm.@internal.ClassLiteral<java.lang.CharSequence>.Value,
				ikvm.@internal.ClassLiteral<Location>.Value,
				java.lang.Integer.TYPE
			});
		}


		/// <summary>
		/// Binds Generator.invokeInstanceMethod on the first call and reuses the cached handle
		/// after that; invokeStaticMethod and push below work the same way.
		/// </summary>
		internal static void invokeInstanceMethod(object generator, java.lang.Class owner, string methodName, java.lang.Class[] argumentTypes)
		{
			if ((object)invokeInstanceMethodHandle == null)
			{
				invokeInstanceMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerID());
			}
			invokeInstanceMethodHandle.Invoke(generator, owner, methodName, argumentTypes);
		}

		/// <summary>
		/// Creates the CallerID once and hands the same instance to every lookup made by this
		/// class.
		/// </summary>
		internal static ikvm.@internal.CallerID getCallerID()
		{
			if ((object)callerID == null)
			{
				callerID = new GeneratorCallerID();
			}
			return callerID;
		}

		internal static void invokeStaticMethod(object generator, java.lang.Class owner, string methodName, java.lang.Class[] argumentTypes)
		{
			if ((object)invokeStaticMethodHandle == null)
			{
				invokeStaticMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeStaticMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerID());
			}
			invokeStaticMethodHandle.Invoke(generator, owner, methodName, argumentTypes);
		}

		internal static void push(object generator, int value)
		{
			if ((object)pushIntHandle == null)
			{
				pushIntHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(I)V", getCallerID());
			}
			pushIntHandle.Invoke(generator, value);
		}

		/// <summary>
		/// An empty CallerID subclass whose instance serves as this class's caller identity for the
		/// member lookups.
		/// </summary>
		private sealed class GeneratorCallerID : ikvm.@internal.CallerID
		{
			internal GeneratorCallerID()
			{
			}
		}
	}
}
