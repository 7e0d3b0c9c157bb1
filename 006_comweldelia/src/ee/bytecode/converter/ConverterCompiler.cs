/*
 * Emits bytecode that carries out the conversion step of a cast expression. ConverterCompiler is
 * the base class: each subclass must supply compileToItem, while compileToPrimitive throws
 * CannotCompileException unless a subclass overrides it. generateEmptyItemTest is a shared helper
 * for branching on a null item. GenericConverterCompiler handles any cast in item form. It
 * compiles the base expression and passes an empty result through as null; otherwise it runs a
 * Saxon Converter, using the one fixed at compile time or, failing that, one looked up at run time
 * from the conversion rules. Its static helpers bind Generator instruction methods on first use
 * and cache the handles in static fields.
 */
using System;
using com.weldelia.ee.bytecode.util;
using net.sf.saxon.expr;
using net.sf.saxon.type;
using net.sf.saxon.value;
using IKVM.Attributes;
using IKVM.Runtime;
using System.Runtime.CompilerServices;
using ikvm.@internal;
namespace com.weldelia.ee.bytecode.converter
{
	public abstract class ConverterCompiler : global::java.lang.Object
	{
		/// <summary>
		/// This default serves converters that have no primitive form, and callers receive
		/// CannotCompileException.
		/// </summary>
		[Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" }), LineNumberTable(23), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void compileToPrimitive(CompilerService compiler, global::net.sf.saxon.expr.Expression expression, global::java.lang.Class requiredClass, OnEmpty onEmpty)
		{
			throw new global::com.weldelia.ee.bytecode.util.CannotCompileException();
		}

		[LineNumberTable(17), MethodImpl(MethodImplOptions.NoInlining)]
		public ConverterCompiler()
			: base()
		{
		}

		/// <summary>
		/// In the subclasses shown, the emitted code leaves one item on the stack: the converted
		/// value, or null when the input is empty.
		/// </summary>
		[Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		public abstract void compileToItem(CompilerService cs, global::net.sf.saxon.expr.Expression e);

		/// <summary>
		/// Tests the item on the stack: a null (empty) item is popped and handed to onEmpty, which
		/// jumps away; any other item stays for the conversion.
		/// </summary>
		protected static void generateEmptyItemTest(Generator generator, GeneratedMethodInfo method, OnEmpty onEmpty)
		{
			LabelInfo notNull = method.newLabel("notNull");
			// The null test consumes the copy, so the original item is still on the stack when
			// control reaches notNull.
			generator.dup();
			generator.ifNonNull(notNull.label());
			// Only the null path reaches this point, and the null copy is dropped before onEmpty
			// emits its code.
			generator.pop();
			onEmpty.generate(generator);
			// The label is placed after the onEmpty code so that the non-null branch skips it.
			method.placeLabel(notNull);
		}

		public class GenericConverterCompiler : global::com.weldelia.ee.bytecode.converter.ConverterCompiler
		{
			/// <summary>
			/// A generic target supports only the item form. A request for a primitive is rejected
			/// with an unchecked exception, not with CannotCompileException.
			/// </summary>
			[Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" }), LineNumberTable(29), MethodImpl(MethodImplOptions.NoInlining)]
			public override void compileToPrimitive(CompilerService compiler, global::net.sf.saxon.expr.Expression expression, global::java.lang.Class requiredClass, OnEmpty onEmpty)
			{
				string reason = "compileToPrimitive for generic target type";
				throw new global::java.lang.UnsupportedOperationException(reason);
			}

			/// <summary>
			/// The emitted code leaves one item on the stack: null when the base expression yields
			/// an empty item, otherwise the cast result. The expression must be a CastExpression,
			/// or the cast on the first statement fails.
			/// </summary>
			[Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" }), LineNumberTable(new byte[] 
			{
				159, 177, 103, 103, 103, 103, 104, 104, 107, 109, 
				110, 110, 103, 103, 114, 103, 113, 109, 105, 112, 
				110, 109, 102, 110, 109, 104, 109, 127, 4, 103, 
				127, 20, 103, 146, 103, 159, 29, 6, 197, 169, 
				173, 113, 191, 12, 162, 167, 109, 159, 12, 107, 
				146, 159, 4, 105, 107
			}), MethodImpl(MethodImplOptions.NoInlining)]
			public override void compileToItem(CompilerService compiler, global::net.sf.saxon.expr.Expression expression)
			{
				CastExpression castExpr = (CastExpression)expression;
				net.sf.saxon.expr.Expression baseExpression = castExpr.getBaseExpression();
				AtomicType targetType = castExpr.getTargetType();
				global::net.sf.saxon.type.Converter converter = castExpr.getConverter();
				object currentGenerator = compiler.getCurrentGenerator();
				GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
				ExpressionCompiler.visitAnnotation(compiler, "GenericConverterCompiler-Item");
				ExpressionCompiler.visitLineNumber(compiler, currentGenerator, expression);
				// endCast is where the empty path and the conversion path merge, and notNull is
				// where the conversion starts.
				LabelInfo endCast = currentMethod.newLabel("endCast");
				LabelInfo notNull = currentMethod.newLabel("notNull");
				compiler.compileToItem(baseExpression);
				// An empty base result arrives as null and its duplicate feeds the null test. On
				// the null path the original is replaced by a null result and control skips to
				// endCast, so empty input gives empty output.
				dup(currentGenerator);
				ifNonNull(currentGenerator, notNull.label());
				pop(currentGenerator);
				push(currentGenerator, (string)null);
				goTo(currentGenerator, endCast);
				currentMethod.placeLabel(notNull);
				// A non-null item is cast to AtomicValue and kept in a fresh local because it is
				// needed twice: for its primitive type when a converter is chosen, and as the
				// argument to convert.
				checkClass(currentGenerator, global::ikvm.@internal.ClassLiteral<AtomicValue>.Value);
				int source = currentMethod.allocateLocal(global::ikvm.@internal.ClassLiteral<AtomicValue>.Value);
				storeLocal(currentGenerator, source);
				LabelInfo weHaveAConverter;
				// No converter is known at compile time, so the emitted code asks the
				// ConversionRules at run time, passing the primitive type of the actual value and
				// the static target type to getConverter.
				if (converter == null)
				{
					weHaveAConverter = currentMethod.newLabel("weHaveAConverter");
					global::net.sf.saxon.lib.ConversionRules conversionRules = compiler.getConfiguration().getConversionRules();
					ExpressionCompiler.allocateStatic(compiler, conversionRules);
					loadLocal(currentGenerator, source);
					invokeInstanceMethod(currentGenerator, global::ikvm.@internal.ClassLiteral<AtomicValue>.Value, "getPrimitiveType", new global::java.lang.Class[0]);
					ExpressionCompiler.allocateStatic(compiler, targetType);
					invokeInstanceMethod(currentGenerator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.lib.ConversionRules>.Value, "getConverter", new global::java.lang.Class[]
					{
						global::ikvm.@internal.ClassLiteral<AtomicType>.Value,
						global::ikvm.@internal.ClassLiteral<AtomicType>.Value
					});
					// A null converter means this pair of types cannot be cast. The dup keeps the
					// converter for the success path while the copy is tested.
					dup(currentGenerator);
					ifNonNull(currentGenerator, weHaveAConverter.label());
					pop(currentGenerator);
					// Emits a run-time dynamic error XPTY0004 at the base expression's location;
					// the message template fills {$1} from the value held in source.
					compiler.generateParameterizedDynamicError(new MessageTemplate(currentGenerator, ("Casting {$1} to " + targetType) + " is not permitted", source), "XPTY0004", baseExpression.getLocation(), true);
					currentMethod.placeLabel(weHaveAConverter);
					// When the cast has a namespace resolver, it is passed to the run-time
					// converter through setNamespaceResolver before convert is called.
					if (castExpr.getNamespaceResolver() != null)
					{
						ExpressionCompiler.allocateStatic(compiler, castExpr.getNamespaceResolver());
						invokeInstanceMethod(currentGenerator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.type.Converter>.Value, "setNamespaceResolver", new global::java.lang.Class[]
						{
							global::ikvm.@internal.ClassLiteral<net.sf.saxon.om.NamespaceResolver>.Value
						});
					}
				}
				else
				{
					// A converter fixed at compile time is stored as a static and reused, which
					// skips the run-time lookup and the error branch.
					ExpressionCompiler.allocateStatic(compiler, converter);
				}
				// With the converter on the stack, source is reloaded as the argument of
				// convert(AtomicValue), which returns a ConversionResult.
				loadLocal(currentGenerator, source);
				invokeInstanceMethod(currentGenerator, global::ikvm.@internal.ClassLiteral<net.sf.saxon.type.Converter>.Value, "convert", new global::java.lang.Class[] { global::ikvm.@internal.ClassLiteral<AtomicValue>.Value });
				// When the converter may fail, or is known only at run time, asAtomic unwraps the
				// ConversionResult. The result of a converter known to always succeed is simply
				// cast to AtomicValue.
				if (converter == null || !converter.isAlwaysSuccessful())
				{
					invokeInstanceMethod(currentGenerator, global::ikvm.@internal.ClassLiteral<global::net.sf.saxon.type.ConversionResult>.Value, "asAtomic", new global::java.lang.Class[0]);
				}
				else
				{
					checkClass(currentGenerator, global::ikvm.@internal.ClassLiteral<AtomicValue>.Value);
				}
				// Both paths merge here with one item on the stack, and the local is released only
				// after its last load.
				currentMethod.placeLabel(endCast);
				currentMethod.releaseLocal(source);
			}

			/// <summary>
			/// These are cached handles for Generator methods; each is filled on the first call to
			/// its helper below and reused after that.
			/// </summary>
			internal static MHV<object> dupHandle;
			[SpecialName]
			private static CallerID callerIdentity;
			internal static MHV<object, object> ifNonNullHandle;
			internal static MHV<object> popHandle;
			internal static MHV<object, string> pushHandle;
			internal static MHV<object, LabelInfo> goToHandle;
			internal static MHV<object, global::java.lang.Class> checkClassHandle;
			internal static MHV<object, int> storeLocalHandle;
			internal static MHV<object, int> loadLocalHandle;
			internal static MHV<object, global::java.lang.Class, string, global::java.lang.Class[]> invokeInstanceMethodHandle;

			/// <summary>
			/// Each helper below follows the same pattern: on first use it looks up the named
			/// Generator method by its descriptor and caches the handle, then it invokes the handle
			/// on the generator, which is passed as an object.
			/// </summary>
			internal static void dup(object generator)
			{
				if (dupHandle == null)
				{
					dupHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", callerID());
				}
				dupHandle.Invoke(generator);
			}

			internal static CallerID callerID()
			{
				if (callerIdentity == null)
				{
					callerIdentity = new GenericConverterCompilerCallerID();
				}
				return callerIdentity;
			}

			internal static void ifNonNull(object generator, object label)
			{
				if (ifNonNullHandle == null)
				{
					ifNonNullHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNonNull", "(Lorg.objectweb.asm.Label;)V", callerID());
				}
				ifNonNullHandle.Invoke(generator, label);
			}

			internal static void pop(object generator)
			{
				if (popHandle == null)
				{
					popHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pop", "()V", callerID());
				}
				popHandle.Invoke(generator);
			}

			internal static void push(object generator, string value)
			{
				if (pushHandle == null)
				{
					pushHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, string>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(Ljava.lang.String;)V", callerID());
				}
				pushHandle.Invoke(generator, value);
			}

			internal static void goTo(object generator, LabelInfo label)
			{
				if (goToHandle == null)
				{
					goToHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", callerID());
				}
				goToHandle.Invoke(generator, label);
			}

			internal static void checkClass(object generator, global::java.lang.Class clazz)
			{
				if (checkClassHandle == null)
				{
					checkClassHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, global::java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", callerID());
				}
				checkClassHandle.Invoke(generator, clazz);
			}

			internal static void storeLocal(object generator, int slot)
			{
				if (storeLocalHandle == null)
				{
					storeLocalHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", callerID());
				}
				storeLocalHandle.Invoke(generator, slot);
			}

			internal static void loadLocal(object generator, int slot)
			{
				if (loadLocalHandle == null)
				{
					loadLocalHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", callerID());
				}
				loadLocalHandle.Invoke(generator, slot);
			}

			/// <summary>
			/// argumentTypes selects the overload by its parameter types; an empty array means a
			/// method with no arguments, as in the getPrimitiveType call.
			/// </summary>
			internal static void invokeInstanceMethod(object generator, global::java.lang.Class clazz, string methodName, global::java.lang.Class[] argumentTypes)
			{
				if (invokeInstanceMethodHandle == null)
				{
					invokeInstanceMethodHandle = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, global::java.lang.Class, string, global::java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", callerID());
				}
				invokeInstanceMethodHandle.Invoke(generator, clazz, methodName, argumentTypes);
			}

			[LineNumberTable(26), MethodImpl(MethodImplOptions.NoInlining)]
			public GenericConverterCompiler()
				: base()
			{
			}

			/// <summary>
			/// A marker type whose instance identifies this class to the member lookups.
			/// </summary>
			internal sealed class GenericConverterCompilerCallerID : CallerID
			{
				internal GenericConverterCompilerCallerID()
				{
				}
			}
		}
	}
}
