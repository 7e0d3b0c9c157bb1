/*
 * Generates bytecode that builds a namespace node at run time. compileNodeName emits code that
 * evaluates the name expression, normalises it to a trimmed prefix string and checks it, leaving
 * the prefix on the operand stack at the nameOK label. pushNode then expects a Receiver, the
 * prefix and the URI on the stack, with the URI on top. It checks the prefix/URI pair, wraps the
 * two in a NamespaceBinding and hands it to Receiver.namespace. Every instruction is emitted
 * through static helpers that look up a Generator method by name and JVM descriptor on first use
 * and cache the handle in a static field.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.lang;
using com.weldelia.ee.bytecode.util;
using net.sf.saxon.expr.instruct;


namespace com.weldelia.ee.bytecode
{
	/// <summary>
	/// Compiles a namespace constructor. Its shared node-construction steps come from
	/// SimpleNodeConstructorCompiler, and it overrides the name and node-emission steps.
	/// </summary>
	public class NamespaceConstructorCompiler : SimpleNodeConstructorCompiler
	{

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(23)]
		public NamespaceConstructorCompiler()
		{
		}


		
		/// <summary>
		/// Answers true: a namespace node is named, and its name is the prefix that compileNodeName
		/// computes.
		/// </summary>
		protected internal override bool isNamedNodeKind()
		{
			return true;
		}


		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[]
		{
			"com.weldelia.ee.bytecode.util.CannotCompileException"
		})]
		[LineNumberTable(new byte[]
		{
			159,
			189,
			103,
			103,
			103,
			108,
			141,
			187,
			108,
			114,
			109,
			102,
			113,
			102,
			111,
			107,
			136,
			111,
			109,
			109,
			102,
			117,
			102,
			117,
			127,
			3,
			140,
			104,
			108,
			38,
			165,
			232,
			69,
			127,
			11,
			159,
			3,
			102,
			127,
			3,
			153,
			102,
			127,
			11,
			109,
			108,
			103,
			116,
			6,
			197,
			104,
			102,
			111,
			127,
			11,
			107,
			103,
			116,
			6,
			197,
			105
		})]
		protected internal override void compileNodeName(CompilerService compiler, net.sf.saxon.expr.Expression expression)
		{
			// The cast assumes the caller only passes NamespaceConstructor expressions; any other
			// expression throws InvalidCastException at compile time.
			NamespaceConstructor namespaceConstructor = (NamespaceConstructor)expression;
			object currentGenerator = compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			// Both the empty-prefix shortcuts and the final successful check jump here, so every
			// path reaches this label with exactly one prefix string on the stack.
			LabelInfo labelInfo = currentMethod.newLabel("nameOK");
			// In XSLT the name is compiled straight to a CharSequence. In the other branch it is
			// compiled to an item, whose type must be checked before a string can be taken from
			// it.
			if (((NamespaceConstructor)expression).isXSLT())
			{
				compiler.compileToPrimitive(namespaceConstructor.getNameExp(), ClassLiteral<java.lang.CharSequence>.Value, OnEmpty.flr);
			}
			else
			{
				compiler.compileToItem(namespaceConstructor.getNameExp());
				// The null check is only emitted when the static cardinality allows an empty
				// result. An empty name then becomes "" and jumps straight to nameOK, skipping
				// trimming and validation.
				if (net.sf.saxon.value.Cardinality.allowsZero(namespaceConstructor.getNameExp().getCardinality()))
				{
					LabelInfo labelInfo2 = currentMethod.newLabel("nameNotNull");
					// dup keeps a copy because ifNonNull consumes the value it tests. On the null
					// path pop discards that null before "" is pushed.
					dup(currentGenerator);
					ifNonNull(currentGenerator, labelInfo2.label());
					pop(currentGenerator);
					push(currentGenerator, "");
					goTo(currentGenerator, labelInfo);
					currentMethod.placeLabel(labelInfo2);
				}
				checkClass(currentGenerator, ClassLiteral<net.sf.saxon.value.AtomicValue>.Value);
				LabelInfo labelInfo3 = currentMethod.newLabel("isString");
				LabelInfo labelInfo4 = currentMethod.newLabel("isNotString");
				// Each instance test consumes one copy, so the value is duplicated first. A
				// StringValue that is also an AnyURIValue is sent to the error label, so xs:anyURI
				// is rejected.
				dup(currentGenerator);
				ifNotInstance(currentGenerator, ClassLiteral<net.sf.saxon.value.StringValue>.Value, labelInfo4);
				dup(currentGenerator);
				ifInstance(currentGenerator, ClassLiteral<net.sf.saxon.value.AnyURIValue>.Value, labelInfo4);
				// Only values that pass both tests reach this call, which replaces the AtomicValue
				// with its CharSequence string value.
				invokeInstanceMethod(currentGenerator, ClassLiteral<net.sf.saxon.value.AtomicValue>.Value, "getStringValueCS", new Class[0]);
				goTo(currentGenerator, labelInfo3);
				currentMethod.placeLabel(labelInfo4);
				// Raised for any atomic value that is not an accepted string type; this code is
				// used in XQuery mode only, because XSLT never reaches this branch.
				compiler.generateDynamicError("Namespace prefix is not an xs:string or xs:untypedAtomic", "XPTY0004", expression.getLocation(), true);
				currentMethod.placeLabel(labelInfo3);
			}
			// Both branches meet here with a CharSequence on the stack. Trimming turns " p1 " into
			// "p1", and toString makes it a String so that the later equals call compares text.
			invokeStaticMethod(currentGenerator, ClassLiteral<net.sf.saxon.value.Whitespace>.Value, "trim", new Class[]
			{
				ClassLiteral<CharSequence>.Value
			});
			invokeInstanceMethod(currentGenerator, ClassLiteral<java.lang.Object>.Value, "toString", new Class[0]);
			dup(currentGenerator);
			invokeInstanceMethod(currentGenerator, ClassLiteral<CharSequence>.Value, "length", new Class[0]);
			// Mode 153 is the JVM ifeq opcode, so a zero length jumps to nameOK. An all-whitespace
			// name therefore becomes the empty prefix and skips the NCName and xmlns checks.
			ifZCmp(currentGenerator, 153, labelInfo.label());
			// The dup keeps the prefix on the stack underneath the boolean that isValidNCName
			// consumes. For example "p1" passes, while "1p" fails and raises the invalid-prefix
			// error.
			dup(currentGenerator);
			invokeStaticMethod(currentGenerator, ClassLiteral<net.sf.saxon.om.NameChecker>.Value, "isValidNCName", new Class[]
			{
				ClassLiteral<CharSequence>.Value
			});
			LabelInfo labelInfo5 = currentMethod.newLabel("validNCName");
			ifTrue(currentGenerator, labelInfo5);
			// The error code depends on the language: XTDE0920 for XSLT, XQDY0074 for XQuery.
			compiler.generateDynamicError("Namespace prefix is invalid", namespaceConstructor.isXSLT() ? "XTDE0920" : "XQDY0074", namespaceConstructor.getLocation(), false);
			currentMethod.placeLabel(labelInfo5);
			// A valid NCName may still be "xmlns", which is reserved, so the prefix is compared
			// once more. The dup keeps it on the stack for the caller after equals consumes its
			// copy.
			dup(currentGenerator);
			push(currentGenerator, "xmlns");
			invokeInstanceMethod(currentGenerator, ClassLiteral<java.lang.Object>.Value, "equals", new Class[]
			{
				ClassLiteral<java.lang.Object>.Value
			});
			ifFalse(currentGenerator, labelInfo);
			compiler.generateDynamicError("Namespace prefix must not be 'xmlns'", namespaceConstructor.isXSLT() ? "XTDE0920" : "XQDY0101", namespaceConstructor.getLocation(), false);
			currentMethod.placeLabel(labelInfo);
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			71,
			103,
			167,
			108,
			108,
			109,
			134,
			134,
			159,
			3,
			109,
			154,
			108,
			58,
			165,
			136,
			143,
			159,
			11,
			134,
			111,
			159,
			11,
			121,
			140,
			26,
			229,
			69,
			135,
			102,
			111,
			159,
			11,
			107,
			108,
			58,
			133,
			135,
			146,
			134,
			127,
			3,
			102,
			127,
			11,
			108,
			119,
			200,
			127,
			19,
			108,
			127,
			19
		})]
		protected internal override void pushNode(CompilerService compiler, net.sf.saxon.expr.Expression expression)
		{
			// Three labels mark the continuation points after the xml pairing check, the xmlns-URI
			// check and the optional URI-syntax check.
			object currentGenerator = compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			LabelInfo labelInfo = currentMethod.newLabel("xmltestok");
			LabelInfo labelInfo2 = currentMethod.newLabel("xmlnsOk");
			LabelInfo labelInfo3 = currentMethod.newLabel("validURI");
			// Starting from [prefix, uri], dup2 gives [prefix, uri, prefix, uri] and dup adds
			// another uri, so the length test can consume a copy. The originals stay at the bottom
			// for makeNamespaceBinding.
			dup2(currentGenerator);
			dup(currentGenerator);
			invokeInstanceMethod(currentGenerator, ClassLiteral<CharSequence>.Value, "length", new Class[0]);
			LabelInfo labelInfo4 = currentMethod.newLabel("nonEmptyUri");
			// Mode 154 is the JVM ifne opcode, so a non-empty URI skips the error. A zero-length
			// URI is always rejected.
			ifZCmp(currentGenerator, 154, labelInfo4.label());
			compiler.generateDynamicError("Namespace URI must not be zero-length", !((net.sf.saxon.expr.instruct.Instruction)expression).isXSLT() ? "XQDY0101" : "XTDE0930", expression.getLocation(), false);
			currentMethod.placeLabel(labelInfo4);
			// The comparisons leave uriIsXml on the stack; swap brings the prefix copy to the top,
			// and prefixIsXml is computed from it. This leaves two booleans.
			push(currentGenerator, "http://www.w3.org/XML/1998/namespace");
			invokeInstanceMethod(currentGenerator, ClassLiteral<java.lang.Object>.Value, "equals", new Class[]
			{
				ClassLiteral<java.lang.Object>.Value
			});
			swap(currentGenerator);
			push(currentGenerator, "xml");
			invokeInstanceMethod(currentGenerator, ClassLiteral<java.lang.Object>.Value, "equals", new Class[]
			{
				ClassLiteral<java.lang.Object>.Value
			});
			// ifICmp with ifeq-style mode 153 passes when both booleans agree. Prefix "xml" with
			// the XML namespace URI passes, and so does "p" with any other URI. "xml" with another
			// URI fails, and so does another prefix with the XML namespace URI.
			ifICmp(currentGenerator, 153, labelInfo.label());
			compiler.generateDynamicError("Namespace prefix 'xml' and namespace uri http://www.w3.org/XML/1998/namespace must only be used together", !((net.sf.saxon.expr.instruct.Instruction)expression).isXSLT() ? "XQDY0101" : "XTDE0925", expression.getLocation(), false);
			currentMethod.placeLabel(labelInfo);
			// The stack is back to [prefix, uri]. The URI is duplicated so the xmlns-namespace
			// comparison does not consume the original.
			dup(currentGenerator);
			push(currentGenerator, "http://www.w3.org/2000/xmlns/");
			invokeInstanceMethod(currentGenerator, ClassLiteral<java.lang.Object>.Value, "equals", new Class[]
			{
				ClassLiteral<java.lang.Object>.Value
			});
			ifFalse(currentGenerator, labelInfo2);
			compiler.generateDynamicError("Namespace URI must not be http://www.w3.org/2000/xmlns/", !((net.sf.saxon.expr.instruct.Instruction)expression).isXSLT() ? "XQDY0101" : "XTDE0905", expression.getLocation(), false);
			currentMethod.placeLabel(labelInfo2);
			// The URI syntax check is only emitted when the configuration's XSD version equals 10.
			// In every other configuration, any non-empty URI that passes the earlier checks is
			// accepted.
			if (compiler.getConfiguration().getXsdVersion() == 10)
			{
				// After dup, getInstance and swap the stack is [prefix, uri, checker, uri], so
				// isValidURI is called on the checker with the URI copy as its argument.
				dup(currentGenerator);
				invokeStaticMethod(currentGenerator, ClassLiteral<net.sf.saxon.lib.StandardURIChecker>.Value, "getInstance", new Class[0]);
				swap(currentGenerator);
				invokeInstanceMethod(currentGenerator, ClassLiteral<net.sf.saxon.lib.StandardURIChecker>.Value, "isValidURI", new Class[]
				{
					ClassLiteral<CharSequence>.Value
				});
				ifTrue(currentGenerator, labelInfo3);
				compiler.generateDynamicError("The string value of the constructed namespace node must be a valid URI", "XTDE0905", ((net.sf.saxon.expr.instruct.Instruction)expression).getLocation(), false);
				currentMethod.placeLabel(labelInfo3);
			}
			// Consumes the original prefix and URI, in that order, and leaves one
			// NamespaceBinding. This binding and the int pushed next are the arguments of
			// Receiver.namespace, so a Receiver must already be below the prefix when pushNode
			// starts.
			invokeStaticMethod(currentGenerator, ClassLiteral<net.sf.saxon.om.NamespaceBinding>.Value, "makeNamespaceBinding", new Class[]
			{
				ClassLiteral<CharSequence>.Value,
				ClassLiteral<CharSequence>.Value
			});
			// This literal is passed unchanged as the int properties argument of
			// Receiver.namespace.
			push(currentGenerator, 32);
			invokeInstanceMethod(currentGenerator, ClassLiteral<net.sf.saxon.@event.Receiver>.Value, "namespace", new Class[]
			{
				ClassLiteral<net.sf.saxon.om.NamespaceBindingSet>.Value,
				Integer.TYPE
			});
		}
		
		/// <summary>
		/// Each MHV field caches the handle for one Generator method. It stays null until its
		/// helper is first called and is reused by every later call.
		/// </summary>
		internal static MHV<object> dupHandle;

		/// <summary>
		/// Identity passed to each member lookup; created lazily by getCallerID.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		private static CallerID callerID;

		internal static MHV<object, object> ifNonNullHandle;
		
		internal static MHV<object> popHandle;

		/// <summary>
		/// Separate from pushIntHandle because the String and int overloads of push have different
		/// descriptors and resolve to different methods.
		/// </summary>
		internal static MHV<object, string> pushStringHandle;
		
		internal static MHV<object, LabelInfo> goToHandle;
		
		internal static MHV<object, Class> checkClassHandle;
		
		internal static MHV<object, Class, LabelInfo> ifNotInstanceHandle;
		
		internal static MHV<object, Class, LabelInfo> ifInstanceHandle;
		
		internal static MHV<object, Class, string, Class[]> invokeInstanceMethodHandle;
		
		internal static MHV<object, Class, string, Class[]> invokeStaticMethodHandle;
		
		internal static MHV<object, int, object> ifZCmpHandle;
		
		internal static MHV<object, LabelInfo> ifTrueHandle;
		
		internal static MHV<object, LabelInfo> ifFalseHandle;
		
		internal static MHV<object> dup2Handle;
		
		internal static MHV<object> swapHandle;
		
		internal static MHV<object, int, object> ifICmpHandle;
		
		internal static MHV<object, int> pushIntHandle;

		/// <summary>
		/// Creates the GeneratorCaller on first request and returns that same instance on every
		/// later call.
		/// </summary>
		internal static CallerID getCallerID()
		{
			if (callerID == null)
			{
				callerID = new GeneratorCaller();
			}
			return callerID;
		}

		/// <summary>
		/// Each helper below has the same shape: bind the named Generator method by its descriptor
		/// on first use, store the handle, then invoke it on the given generator object.
		/// </summary>
		internal static void dup(object generator)
		{
			if (dupHandle == null)
			{
				dupHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerID());
			}
			dupHandle.Invoke(generator);
		}

		/// <summary>
		/// The label is typed object here, because the descriptor expects an ASM Label. Callers
		/// therefore pass labelInfo.label() rather than the LabelInfo itself.
		/// </summary>
		internal static void ifNonNull(object generator, object label)
		{
			if (ifNonNullHandle == null)
			{
				ifNonNullHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNonNull", "(Lorg.objectweb.asm.Label;)V", getCallerID());
			}
			ifNonNullHandle.Invoke(generator, label);
		}

		internal static void pop(object generator)
		{
			if (popHandle == null)
			{
				popHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pop", "()V", getCallerID());
			}
			popHandle.Invoke(generator);
		}

		internal static void push(object generator, string value)
		{
			if (pushStringHandle == null)
			{
				pushStringHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, string>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(Ljava.lang.String;)V", getCallerID());
			}
			pushStringHandle.Invoke(generator, value);
		}

		internal static void goTo(object generator, LabelInfo label)
		{
			if (goToHandle == null)
			{
				goToHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
			}
			goToHandle.Invoke(generator, label);
		}

		internal static void checkClass(object generator, Class type)
		{
			if (checkClassHandle == null)
			{
				checkClassHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", getCallerID());
			}
			checkClassHandle.Invoke(generator, type);
		}

		internal static void ifNotInstance(object generator, Class type, LabelInfo label)
		{
			if (ifNotInstanceHandle == null)
			{
				ifNotInstanceHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, Class, LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNotInstance", "(Ljava.lang.Class;Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
			}
			ifNotInstanceHandle.Invoke(generator, type, label);
		}

		internal static void ifInstance(object generator, Class type, LabelInfo label)
		{
			if (ifInstanceHandle == null)
			{
				ifInstanceHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, Class, LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifInstance", "(Ljava.lang.Class;Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
			}
			ifInstanceHandle.Invoke(generator, type, label);
		}

		internal static void invokeInstanceMethod(object generator, Class type, string methodName, Class[] parameterTypes)
		{
			if (invokeInstanceMethodHandle == null)
			{
				invokeInstanceMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, Class, string, Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerID());
			}
			invokeInstanceMethodHandle.Invoke(generator, type, methodName, parameterTypes);
		}

		internal static void invokeStaticMethod(object generator, Class type, string methodName, Class[] parameterTypes)
		{
			if (invokeStaticMethodHandle == null)
			{
				invokeStaticMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, Class, string, Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeStaticMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerID());
			}
			invokeStaticMethodHandle.Invoke(generator, type, methodName, parameterTypes);
		}

		/// <summary>
		/// mode is an ASM comparison mode applied to the int on top of the stack. The callers in
		/// this class pass the ifeq and ifne opcode values.
		/// </summary>
		internal static void ifZCmp(object generator, int mode, object label)
		{
			if (ifZCmpHandle == null)
			{
				ifZCmpHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifZCmp", "(ILorg.objectweb.asm.Label;)V", getCallerID());
			}
			ifZCmpHandle.Invoke(generator, mode, label);
		}

		internal static void ifTrue(object generator, LabelInfo label)
		{
			if (ifTrueHandle == null)
			{
				ifTrueHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifTrue", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
			}
			ifTrueHandle.Invoke(generator, label);
		}

		internal static void ifFalse(object generator, LabelInfo label)
		{
			if (ifFalseHandle == null)
			{
				ifFalseHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifFalse", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerID());
			}
			ifFalseHandle.Invoke(generator, label);
		}

		internal static void dup2(object generator)
		{
			if (dup2Handle == null)
			{
				dup2Handle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup2", "()V", getCallerID());
			}
			dup2Handle.Invoke(generator);
		}

		internal static void swap(object generator)
		{
			if (swapHandle == null)
			{
				swapHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "swap", "()V", getCallerID());
			}
			swapHandle.Invoke(generator);
		}

		/// <summary>
		/// Compares the two ints on top of the stack using mode, and jumps to label when the
		/// comparison holds. pushNode uses it to compare two booleans.
		/// </summary>
		internal static void ifICmp(object generator, int mode, object label)
		{
			if (ifICmpHandle == null)
			{
				ifICmpHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifICmp", "(ILorg.objectweb.asm.Label;)V", getCallerID());
			}
			ifICmpHandle.Invoke(generator, mode, label);
		}

		/// <summary>
		/// Emits an int constant and uses its own cached handle, separate from the String overload
		/// of push.
		/// </summary>
		internal static void push(object generator, int value)
		{
			if (pushIntHandle == null)
			{
				pushIntHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(I)V", getCallerID());
			}
			pushIntHandle.Invoke(generator, value);
		}

		/// <summary>
		/// Empty subclass whose only role is to provide the CallerID instance handed to every
		/// member lookup.
		/// </summary>
		private sealed class GeneratorCaller : CallerID
		{
			internal GeneratorCaller()
			{
			}
		}
	}
}
