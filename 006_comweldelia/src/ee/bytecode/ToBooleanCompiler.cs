/*
 * Gives every boolean-valued expression compiler the item, iterator and push modes by building
 * them on compileToBoolean, which subclasses supply. Each mode builds on the one below it. Push
 * loads the receiver and calls compileToItem. Item calls compileToBoolean and boxes the result
 * with BooleanValue.get. Iterator calls compileToItem and wraps the item with
 * SingletonIterator.makeIterator. The handle fields bind Generator methods the first time each
 * wrapper runs.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using Runtime = global::IKVM.Runtime;
using ikvm.@internal;
using Expression = net.sf.saxon.expr.Expression;
using CannotCompileException = com.weldelia.ee.bytecode.util.CannotCompileException;
using CompilerService = com.weldelia.ee.bytecode.util.CompilerService;

namespace com.weldelia.ee.bytecode
{
	
	public abstract class ToBooleanCompiler : ExpressionCompiler
	{
		[global::IKVM.Attributes.Throws(typeof(CannotCompileException))]
		[LineNumberTable(new byte[]
		{
			159, 163, 104, 103, 127, 5
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void compileToItem(global::com.weldelia.ee.bytecode.util.CompilerService compiler, global::net.sf.saxon.expr.Expression expression)
		{
			// Leaves a primitive boolean on the stack, which BooleanValue.get(boolean) then turns
			// into an item.
			this.compileToBoolean(compiler, (global::net.sf.saxon.expr.Expression)expression);
			object generator = compiler.getCurrentGenerator();
			generatorInvokeStaticMethod(generator, global::ikvm.@internal.ClassLiteral<net.sf.saxon.value.BooleanValue>.Value, "get", new global::java.lang.Class[1] { global::java.lang.Boolean.TYPE });
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(typeof(CannotCompileException))]
		[LineNumberTable(new byte[]
		{
			159, 169, 104, 103, 127, 5
		})]
		public override void compileToIterator(global::com.weldelia.ee.bytecode.util.CompilerService compiler, global::net.sf.saxon.expr.Expression expression)
		{
			// The call goes through this, so a subclass that overrides compileToItem also changes
			// what the iterator and push modes emit.
			this.compileToItem(compiler, (global::net.sf.saxon.expr.Expression)expression);
			object generator = compiler.getCurrentGenerator();
			// The single boolean item becomes a one-item iterator.
			generatorInvokeStaticMethod(generator, global::ikvm.@internal.ClassLiteral<net.sf.saxon.tree.iter.SingletonIterator>.Value, "makeIterator", new global::java.lang.Class[1] { global::ikvm.@internal.ClassLiteral<net.sf.saxon.om.Item>.Value });
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(typeof(CannotCompileException))]
		[LineNumberTable(new byte[]
		{
			159, 177, 103, 102, 104, 127, 5
		})]
		public override void compileToPush(global::com.weldelia.ee.bytecode.util.CompilerService compiler, global::net.sf.saxon.expr.Expression expression)
		{
			object generator = compiler.getCurrentGenerator();
			// The receiver is loaded before the item because it is the target of the append call
			// and must sit below its argument on the stack.
			compiler.generateGetReceiver();
			this.compileToItem(compiler, (global::net.sf.saxon.expr.Expression)expression);
			// Consumes the receiver and the boolean item, and passes the item to the receiver's
			// append.
			generatorInvokeInstanceMethod(generator, global::ikvm.@internal.ClassLiteral<net.sf.saxon.@event.Receiver>.Value, "append", new global::java.lang.Class[1] { global::ikvm.@internal.ClassLiteral<net.sf.saxon.om.Item>.Value });
		}
		
		[LineNumberTable(18)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ToBooleanCompiler()
		{
		}
		
		/// <summary>
		/// Handle for Generator.invokeStaticMethod, used by the item and iterator modes; it stays
		/// null until generatorInvokeStaticMethod first runs.
		/// </summary>
		internal static Runtime.MHV<object, global::java.lang.Class, string, global::java.lang.Class[]> invokeStaticMethodHandle;

		[global::System.Runtime.CompilerServices.SpecialName]
		private static CallerID callerID;

		/// <summary>
		/// Handle for Generator.invokeInstanceMethod, used here only by the push mode for
		/// Receiver.append.
		/// </summary>
		internal static Runtime.MHV<object, global::java.lang.Class, string, global::java.lang.Class[]> invokeInstanceMethodHandle;

		internal static void generatorInvokeStaticMethod(object generator, global::java.lang.Class type, string name, global::java.lang.Class[] parameterTypes)
		{
			if (ToBooleanCompiler.invokeStaticMethodHandle == null)
			{
				ToBooleanCompiler.invokeStaticMethodHandle = Runtime.ByteCodeHelper.DynamicBinderMemberLookup<Runtime.MHV<object, global::java.lang.Class, string, global::java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeStaticMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerID());
			}
			ToBooleanCompiler.invokeStaticMethodHandle.Invoke(generator, type, name, parameterTypes);
		}

		/// <summary>
		/// Creates this class's GeneratorCallerID on first request; both handle lookups share that
		/// instance.
		/// </summary>
		internal static CallerID getCallerID()
		{
			if (ToBooleanCompiler.callerID == null)
			{
				ToBooleanCompiler.callerID = new ToBooleanCompiler.GeneratorCallerID();
			}
			return ToBooleanCompiler.callerID;
		}

		internal static void generatorInvokeInstanceMethod(object generator, global::java.lang.Class type, string name, global::java.lang.Class[] parameterTypes)
		{
			if (ToBooleanCompiler.invokeInstanceMethodHandle == null)
			{
				ToBooleanCompiler.invokeInstanceMethodHandle = Runtime.ByteCodeHelper.DynamicBinderMemberLookup<Runtime.MHV<object, global::java.lang.Class, string, global::java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerID());
			}
			ToBooleanCompiler.invokeInstanceMethodHandle.Invoke(generator, type, name, parameterTypes);
		}

		private sealed class GeneratorCallerID : CallerID
		{
		}
	}
}
