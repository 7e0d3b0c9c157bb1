/*
 * Generates code that binds one local parameter at run time. The code calls useLocalParameter on
 * the dynamic context with the parameter's name, slot and tunnel flag, then branches on the int it
 * returns. When there is a conversion, a test against 1 decides whether the converted value is
 * stored, and a test against 0 then either jumps to the end or enters the fallback. The fallback
 * raises XTDE0700 for required or implicitly required parameters, and otherwise evaluates the
 * default into the slot while the output state is temporarily changed. Generator and ASM calls go
 * through handles bound by name on first use and cached in static fields.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Runtime;
using ikvm.@internal;
using java.lang;
using net.sf.saxon.expr;
using net.sf.saxon.expr.instruct;
using net.sf.saxon.om;
using net.sf.saxon.value;
using com.weldelia.ee.bytecode.util;
using _Class = java.lang.Class;
using _Integer = java.lang.Integer;
using _String = java.lang.String;

namespace com.weldelia.ee.bytecode
{
	
	
	public class LocalParamCompiler : ToPushCompiler
	{
		
		/// <summary>
		/// Each handle field below starts null and is bound on the first call of its matching
		/// helper; pushIntHandle and pushBooleanHandle are two overloads of the generator's push,
		/// told apart by their descriptors.
		/// </summary>
		internal static IKVM.Runtime.MHV<object, int> pushIntHandle;
		
		[System.Runtime.CompilerServices.SpecialName]
		private static CallerID callerId;
		
		internal static IKVM.Runtime.MHV<object, bool> pushBooleanHandle;
		
		internal static IKVM.Runtime.MHV<object, _Class, string, java.lang.Class[]> invokeInstanceMethodHandle;
		
		internal static IKVM.Runtime.MHV<object> dupHandle;
		
		/// <summary>
		/// Bound to the static INT_TYPE field of ASM's Type rather than to a generator method,
		/// which is why getIntType calls it without a generator.
		/// </summary>
		internal static IKVM.Runtime.MH<object> intTypeHandle;
		
		internal static IKVM.Runtime.MHV<object, object, int, object> ifCmpHandle;
		
		internal static IKVM.Runtime.MHV<object> popHandle;
		
		internal static IKVM.Runtime.MHV<object, LabelInfo> goToHandle;
		
		internal static IKVM.Runtime.MHV<object, int> storeLocalHandle;
		
		internal static IKVM.Runtime.MHV<object, int> loadLocalHandle;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(19)]
		public LocalParamCompiler()
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 165, 103, 103, 103, 103, 103, 108, 203, 141, 
			102, 108, 112, 112, 255, 27, 72, 107, 109, 102, 
			107, 127, 4, 102, 102, 112, 108, 127, 19, 108, 
			232, 76, 107, 127, 4, 104, 127, 7, 191, 8, 
			116, 109, 127, 7, 125, 116, 101, 102, 112, 102, 
			102, 127, 3, 109, 108, 111, 127, 11, 108, 102, 
			108, 127, 11, 191, 19, 138
		})]
		[global::IKVM.Attributes.Throws(new string[]
		{
			"com.weldelia.ee.bytecode.util.CannotCompileException"
		})]
		public override void compileToPush(CompilerService compiler, Expression expression)
		{
			LocalParam expr = (LocalParam)expression;
			net.sf.saxon.Configuration config = compiler.getConfiguration();
			config.getTypeHierarchy();
			object gen = compiler.getCurrentGenerator();
			GeneratedMethodInfo meth = compiler.getCurrentMethod();
			ExpressionCompiler.visitLineNumber(compiler, gen, expression);
			ExpressionCompiler.visitAnnotation(compiler, "LocalParam-push");
			LabelInfo done = meth.newLabel("paramDone");
			compiler.generateGetContext();
			// useLocalParameter is invoked with the context, name, slot and tunnel flag in that
			// order, so this call has to leave the name on the stack between the context and the
			// slot.
			ExpressionCompiler.allocateStatic(compiler, expr.getVariableQName());
			push(gen, expr.getSlotNumber());
			push(gen, expr.isTunnelParam());
			invokeInstanceMethod(gen, global::ikvm.@internal.ClassLiteral<XPathContext>.Value, "useLocalParameter", new global::java.lang.Class[]
			{
				global::ikvm.@internal.ClassLiteral<net.sf.saxon.om.StructuredQName>.Value,
				_Integer.TYPE,
				global::java.lang.Boolean.TYPE
			});
			// Only a parameter with a conversion gets the extra test against 1 and the conversion
			// path.
			bool flag = expr.getConversion() != null;
			if (flag)
			{
				LabelInfo notSupplied = meth.newLabel("notSupplied");
				// The dup keeps one copy of the int result for the test against 0 further down,
				// since ifCmp consumes the other copy and the pushed 1.
				dup(gen);
				push(gen, 1);
				// When the test holds, control goes to notSupplied with the original result still
				// on the stack; otherwise it falls through into the conversion path.
				ifCmp(gen, getIntType(), 154, notSupplied.label());
				// Drops the remaining copy so the stack is empty before the arguments of
				// setLocalVariable are built.
				pop(gen);
				compiler.generateGetContext();
				push(gen, expr.getSlotNumber());
				compiler.compileToSequence(expr.getConversion());
				invokeInstanceMethod(gen, global::ikvm.@internal.ClassLiteral<XPathContext>.Value, "setLocalVariable", new global::java.lang.Class[]
				{
					_Integer.TYPE,
					global::ikvm.@internal.ClassLiteral<net.sf.saxon.om.Sequence>.Value
				});
				// Skips the test against 0, which would otherwise find no result left on the
				// stack.
				goTo(gen, done);
				meth.placeLabel(notSupplied);
			}
			// Both ways to this point leave exactly the int result on the stack. The compare takes
			// it together with 0 and jumps to done when the test holds; falling through means the
			// fallback below runs.
			push(gen, 0);
			ifCmp(gen, getIntType(), 154, done.label());
			// The implicitly required check comes first, so such a parameter gets the message
			// about its default. Both cases raise XTDE0700 and emit no evaluation of the default.
			if (expr.isImplicitlyRequiredParam())
			{
				string var = new StringBuilder().append("$").append(expr.getVariableQName().getDisplayName()).toString();
				string msg = new StringBuilder().append("A value must be supplied for parameter ").append(var).append(" because the default value is not a valid instance of the required type").toString();
				compiler.generateDynamicError(msg, "XTDE0700", expr.getLocation(), false);
			}
			else
			{
				if (expr.isRequiredParam())
				{
					// For display name x this builds "$x", giving the message "No value supplied
					// for required parameter $x".
					string var2 = new StringBuilder().append("$").append(expr.getVariableQName().getDisplayName()).toString();
					string msg2 = new StringBuilder().append("No value supplied for required parameter ").append(var2).toString();
					compiler.generateDynamicError(msg2, "XTDE0700", expr.getLocation(), false);
				}
				else
				{
					// Stack trace for this branch: context, slot, context, context.
					// getTemporaryOutputState turns the top context into the saved int, which
					// storeLocal moves into temp. 208 is then passed to setTemporaryOutputState,
					// leaving context and slot for setLocalVariable.
					compiler.generateGetContext();
					push(gen, expr.getSlotNumber());
					compiler.generateGetContext();
					dup(gen);
					invokeInstanceMethod(gen, global::ikvm.@internal.ClassLiteral<XPathContext>.Value, "getTemporaryOutputState", new global::java.lang.Class[0]);
					// A fresh int local keeps the saved output state while the default is
					// evaluated, so it can be put back afterwards.
					int temp = meth.allocateLocal(_Integer.TYPE);
					storeLocal(gen, temp);
					push(gen, 208);
					invokeInstanceMethod(gen, global::ikvm.@internal.ClassLiteral<XPathContext>.Value, "setTemporaryOutputState", new global::java.lang.Class[]
					{
						_Integer.TYPE
					});
					// The default select expression is evaluated while the temporary output state
					// is in force, leaving its sequence above the slot number.
					compiler.compileToSequence(expr.getSelectExpression());
					compiler.generateGetContext();
					loadLocal(gen, temp);
					invokeInstanceMethod(gen, global::ikvm.@internal.ClassLiteral<XPathContext>.Value, "setTemporaryOutputState", new global::java.lang.Class[]
					{
						_Integer.TYPE
					});
					invokeInstanceMethod(gen, global::ikvm.@internal.ClassLiteral<XPathContext>.Value, "setLocalVariable", new global::java.lang.Class[]
					{
						_Integer.TYPE,
						global::ikvm.@internal.ClassLiteral<net.sf.saxon.om.Sequence>.Value
					});
				}
			}
			// Placed after all branches, so the jumps from both compares and the conversion path
			// land here.
			meth.placeLabel(done);
		}
		
		internal static void push(object gen, int value)
		{
			bool flag = pushIntHandle == null;
			if (flag)
			{
				pushIntHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(I)V", getCallerID());
			}
			pushIntHandle(gen, value);
		}
		
		internal static CallerID getCallerID()
		{
			bool flag = callerId == null;
			if (flag)
			{
				callerId = new LocalParamCompiler.LocalCallerID();
			}
			return callerId;
		}
		
		internal static void push(object gen, bool value)
		{
			bool flag = pushBooleanHandle == null;
			if (flag)
			{
				pushBooleanHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, bool>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(Z)V", getCallerID());
			}
			pushBooleanHandle(gen, value);
		}
		
		internal static void invokeInstanceMethod(object gen, _Class owner, string methodName, _Class[] argumentTypes)
		{
			bool flag = invokeInstanceMethodHandle == null;
			if (flag)
			{
				invokeInstanceMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, _Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerID());
			}
			invokeInstanceMethodHandle(gen, owner, methodName, argumentTypes);
		}
		
		internal static void dup(object gen)
		{
			bool flag = dupHandle == null;
			if (flag)
			{
				dupHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerID());
			}
			dupHandle(gen);
		}
		
		internal static object getIntType()
		{
			bool flag = intTypeHandle == null;
			if (flag)
			{
				intTypeHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<object>>(2, "org.objectweb.asm.Type", "INT_TYPE", "Lorg.objectweb.asm.Type;", getCallerID());
			}
			return intTypeHandle();
		}
		
		internal static void ifCmp(object gen, object type, int mode, object label)
		{
			bool flag = ifCmpHandle == null;
			if (flag)
			{
				ifCmpHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object, int, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifCmp", "(Lorg.objectweb.asm.Type;ILorg.objectweb.asm.Label;)V", getCallerID());
			}
			ifCmpHandle(gen, type, mode, label);
		}
		
		internal static void pop(object gen)
		{
			bool flag = popHandle == null;
			if (flag)
			{
				popHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pop", "()V", getCallerID());
			}
			popHandle(gen);
		}
		
		internal static void goTo(object gen, LabelInfo label)
		{
			bool flag = goToHandle == null;
			if (flag)
			{
				goToHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
			}
			goToHandle(gen, label);
		}
		
		internal static void storeLocal(object gen, int local)
		{
			bool flag = storeLocalHandle == null;
			if (flag)
			{
				storeLocalHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", getCallerID());
			}
			storeLocalHandle(gen, local);
		}
		
		internal static void loadLocal(object gen, int local)
		{
			bool flag = loadLocalHandle == null;
			if (flag)
			{
				loadLocalHandle = ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", getCallerID());
			}
			loadLocalHandle(gen, local);
		}
		
		private sealed class LocalCallerID : CallerID
		{
			
			internal LocalCallerID()
			{
			}
		}
	}
}
