/*
 * Generates bytecode that computes the XPath string-length() function as a primitive int, or as a
 * long when the caller asks for one. compileToPrimitive picks the operand. With no argument, it
 * emits code that reads the context item, raises XPDY0002 if that item is null, and takes its
 * string value. Otherwise it compiles argument zero to a CharSequence. Both paths then emit a
 * static call to StringValue.getStringLength. All emission goes through the current generator
 * object, whose methods and ASM type constants are bound at runtime and cached in static handle
 * fields that share one caller identity.
 */
using System;
using IKVM.Attributes;

namespace com.weldelia.ee.bytecode
{
	public  class StringLengthCompiler : ToItemCompiler
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(15)]
		public StringLengthCompiler() : base()
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {159, 163, 103, 108, 103, 103, 107, 107, 102, 159, 3, 102, 109, 113, 119, 136, 159, 5, 183, 159, 11, 104, 184})]
		[ThrowsAttribute(new string[] {"com.weldelia.ee.bytecode.util.CannotCompileException"})]
		public override   void  compileToPrimitive(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression, java.lang.Class requiredClass, com.weldelia.ee.bytecode.util.OnEmpty onEmpty)
		{
			// Both casts assume the expression is a call to string-length. Any other expression
			// fails here with a cast error before any code is emitted.
			net.sf.saxon.expr.SystemFunctionCall call = (net.sf.saxon.expr.SystemFunctionCall) expression;
			net.sf.saxon.functions.StringLength_1 f = (net.sf.saxon.functions.StringLength_1) call.getTargetFunction();

            // The generator is held only as a plain object, so every emit below goes through the
            // dynamically bound helpers at the end of the class.
            object gen = compiler.getCurrentGenerator();

            com.weldelia.ee.bytecode.util.GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();

            ExpressionCompiler.visitAnnotation(compiler, "StringLengthCompiler");

			// Arity 0 is string-length() with no argument, which measures the context item instead
			// of an operand.
			if (f.getArity() == 0)
			{
				compiler.generateGetContext();

                // stack: context

				 
                invokeInstanceMethodDynamic(gen, ikvm.@internal.ClassLiteral<net.sf.saxon.expr.XPathContext>.Value, "getContextItem", new java.lang.Class[] {});

                // stack: item

				 
                dupDynamic(gen);

                // stack: item, item

				 
                com.weldelia.ee.bytecode.util.LabelInfo notNullLen = methodInfo.newLabel("notNullLen");
                 
                // The item was duplicated so that one copy is consumed by this null test and the
                // other is still on the stack for getStringValueCS. Without the dup, the stack
                // would be empty after the jump.
                ifNonNullDynamic(gen, notNullLen.label());

				// Emitted only on the fall-through path, where the context item is null. XPDY0002
				// is the XPath error for an absent context item.
				compiler.generateDynamicError("The context item for string-length() is absent", "XPDY0002", expression.getLocation(), false);

                // The label sits after the error code, so the non-null jump skips it.
                methodInfo.placeLabel(notNullLen);

                // stack: item

				 
                invokeInstanceMethodDynamic(gen, ikvm.@internal.ClassLiteral<net.sf.saxon.om.Item>.Value, "getStringValueCS", new java.lang.Class[] {});
			}
			else
			{
				// With one argument, the argument is compiled straight to a CharSequence on the
				// stack. The OnEmpty value passed decides what an empty argument produces.
				compiler.compileToPrimitive(call.getArg(0), ikvm.@internal.ClassLiteral<java.lang.CharSequence>.Value, com.weldelia.ee.bytecode.util.OnEmpty.flq);
			}

            // stack: string

			 
            invokeStaticMethodDynamic(gen, ikvm.@internal.ClassLiteral<net.sf.saxon.value.StringValue>.Value, "getStringLength", new java.lang.Class[] {ikvm.@internal.ClassLiteral<java.lang.CharSequence>.Value});

            // This is a reference comparison against the primitive long class. getStringLength
            // leaves an int, so a length of 3 is widened to 3L only when long was requested; any
            // other requested class keeps the int.
            if ((object) requiredClass == (object) java.lang.Long.TYPE)
			{
                // stack: ILen

                 
                castDynamic(gen, intTypeDynamic(), longTypeDynamic());
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {10, 106})]
		[ThrowsAttribute(new string[] {"com.weldelia.ee.bytecode.util.CannotCompileException"})]
		public override   void  compileToItem(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression)
		{
			// The item form is built from the int result by the inherited helper rather than by
			// code emitted here.
			compileItemFromInt(compiler, expression);
		}

        /// <summary>
        /// Binds Generator.invokeInstanceMethod by name and signature on the first call and caches
        /// the handle; later calls reuse it.
        /// </summary>
        internal static void  invokeInstanceMethodDynamic(System.Object thisGen, java.lang.Class arg1, string arg2, java.lang.Class[] arg3)
        {
            if (invokeInstanceMethodHandle == null)
            {
                invokeInstanceMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerID());
            }
            invokeInstanceMethodHandle.Invoke(thisGen, arg1, arg2, arg3);
        }
        
        [System.Runtime.CompilerServices.SpecialName]
        private static ikvm.@internal.CallerID callerID;
        
        /// <summary>
        /// Lazily creates the one caller identity that every handle lookup in this class passes.
        /// </summary>
        internal static ikvm.@internal.CallerID getCallerID()
        {
            if (callerID == null)
            {
                callerID = new StringLengthCompiler.CallerIDImpl();
            }
            return callerID;
        }
        
        private sealed class CallerIDImpl: ikvm.@internal.CallerID
        {
            internal CallerIDImpl()
            {
            }
        }
        
        /// <summary>
        /// Binds and caches Generator.dup, which duplicates the top stack value in the emitted
        /// code.
        /// </summary>
        internal static void  dupDynamic(System.Object thisGen)
        {
            if (dupHandle == null)
            {
                dupHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerID());
            }
            dupHandle.Invoke(thisGen);
        }
        
        /// <summary>
        /// The label argument is typed as object but must be an ASM Label, as the bound signature
        /// requires.
        /// </summary>
        internal static void  ifNonNullDynamic(System.Object thisGen, System.Object arg1)
        {
            if (ifNonNullHandle == null)
            {
                ifNonNullHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNonNull", "(Lorg.objectweb.asm.Label;)V", getCallerID());
            }
            ifNonNullHandle.Invoke(thisGen, arg1);
        }
        
        internal static void  invokeStaticMethodDynamic(System.Object thisGen, java.lang.Class arg1, string arg2, java.lang.Class[] arg3)
        {
            if (invokeStaticMethodHandle == null)
            {
                invokeStaticMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeStaticMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerID());
            }
            invokeStaticMethodHandle.Invoke(thisGen, arg1, arg2, arg3);
        }
        
        /// <summary>
        /// Reads the ASM INT_TYPE constant through a cached lookup instead of a method call on the
        /// generator.
        /// </summary>
        internal static System.Object intTypeDynamic()
        {
            if (intTypeHandle == null)
            {
                intTypeHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<object>>(2, "org.objectweb.asm.Type", "INT_TYPE", "Lorg.objectweb.asm.Type;", getCallerID());
            }
            return intTypeHandle.Invoke();
        }
        
        internal static System.Object longTypeDynamic()
        {
            if (longTypeHandle == null)
            {
                longTypeHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<object>>(2, "org.objectweb.asm.Type", "LONG_TYPE", "Lorg.objectweb.asm.Type;", getCallerID());
            }
            return longTypeHandle.Invoke();
        }
        
        /// <summary>
        /// Emits a primitive conversion from the first ASM type to the second. Here it is used only
        /// for int to long.
        /// </summary>
        internal static void  castDynamic(System.Object thisGen, System.Object arg1, System.Object arg2)
        {
            if (castHandle == null)
            {
                castHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "cast", "(Lorg.objectweb.asm.Type;Lorg.objectweb.asm.Type;)V", getCallerID());
            }
            castHandle.Invoke(thisGen, arg1, arg2);
        }
        
        /// <summary>
        /// Each handle field starts null and is filled on first use by its matching helper method
        /// above.
        /// </summary>
        internal static IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodHandle;
        
        internal static IKVM.Runtime.MHV<object> dupHandle;
        
        internal static IKVM.Runtime.MHV<object, object> ifNonNullHandle;
        
        internal static IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeStaticMethodHandle;
        
        internal static IKVM.Runtime.MH<object> intTypeHandle;
        
        internal static IKVM.Runtime.MH<object> longTypeHandle;
        
        internal static IKVM.Runtime.MHV<object, object, object> castHandle;
    }
}
