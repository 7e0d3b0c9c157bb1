using EmptyIterator = net.sf.saxon.tree.iter.EmptyIterator;
using System;
using com.weldelia.ee.bytecode;
using com.weldelia.ee.bytecode.util;
using com.weldelia.expr;
using ikvm.@internal;
using IKVM.Runtime;
using net.sf.saxon.expr;
using net.sf.saxon.functions;
using net.sf.saxon.om;
using net.sf.saxon.tree.iter;

namespace com.weldelia.ee.bytecode
{
	public class JavaExtensionFunctionCallCompiler  : ToIteratorCompiler
	{
		/// <summary>
		/// Compile and generate code that will cause the result (or results) of the extension function call to be pushed on the stack as an Object.
		/// </summary>
		/// <param name="compiler">the current CompilerService.</param>
		/// <param name="expression">the JavaExtensionFunctionCall to be compiled.</param>
		/// <exception cref="com.weldelia.ee.bytecode.util.CannotCompileException"/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void  compileToObject(CompilerService compiler, net.sf.saxon.expr.Expression expression)
		{
			JavaExtensionFunctionCall extensionCall = (JavaExtensionFunctionCall) expression;

			//The generator to produce the JVM bytecode
			Generator generator = compiler.getCurrentGenerator();

			//The method that is currently being code-generated
			GeneratedMethodInfo methodInformation = compiler.getCurrentMethod();

			//labels which will surround the main block of code to be generated
            com.weldelia.ee.bytecode.util.LabelInfo blockStart = methodInformation.newLabel("enterTry");
			com.weldelia.ee.bytecode.util.LabelInfo blockEnd = methodInformation.newLabel("leaveTry");
			//Labels for code to be generated to handle exceptions
            com.weldelia.ee.bytecode.util.LabelInfo catchStart = methodInformation.newLabel("enterCatch"), catchEnd = methodInformation.newLabel("leaveCatch");

			java.lang.Class targetClass = extensionCall.getTargetClass();

			java.lang.reflect.AccessibleObject targetMethod = extensionCall.getTargetMethod();

			//Surround the called method with a try/catch block to handle any Exceptions
			if (targetMethod is java.lang.reflect.Method || targetMethod is java.lang.reflect.Constructor)
			{
				// ASM requires the try/catch block to be declared before its labels are placed.
				// Field access is never wrapped. Only java.lang.Exception subclasses are caught,
				// so Errors propagate unchanged.
				generator.visitTryCatchBlock(blockStart, blockEnd, catchStart, "java/lang/Exception");
			}

			//Compile the call

			if (targetMethod is java.lang.reflect.Constructor)
			{
				//Allocate to stack all of the constructor's arguments
				generator.newInstance(org.objectweb.asm.Type.getType(targetClass));
				// One reference is consumed by the constructor call, the other remains as the
				// call's result.
				generator.dup();

				stackConvertedArguments(compiler, generator, extensionCall, false, true, - 1);

				//Call the target constructor
				methodInformation.placeLabel(blockStart);
				generator.invokeConstructor(targetClass, extensionCall.getParameterTypes());
				methodInformation.placeLabel(blockEnd);
				//Skip catch code on successful execution
				generator.goTo(catchEnd);

				//Generate the code to catch any exception and wrap it
				methodInformation.placeLabel(catchStart);
				// The caught exception is already on the stack. Pushing the call after it matches
				// the (Exception, JavaExtensionFunctionCall) parameter order of
				// makeJavaInvocationException.
				ExpressionCompiler.allocateStatic(compiler, extensionCall);
                generator.invokeStaticMethod(ClassLiteral<Callback>.Value, "makeJavaInvocationException", new java.lang.Class[]{ClassLiteral<java.lang.Exception>.Value, ClassLiteral<JavaExtensionFunctionCall>.Value});
				// Throws the exception object returned by makeJavaInvocationException.
				generator.throwException();


				methodInformation.placeLabel(catchEnd);
			}
			else
			{
				if (targetMethod is java.lang.reflect.Method)
				{
					bool methodIsStatic = java.lang.reflect.Modifier.isStatic(((java.lang.reflect.Method) targetMethod).getModifiers());
					int returnValueIsThisVarIndex = - 1;
					if (((java.lang.reflect.Method) targetMethod).getReturnType() == java.lang.Void.TYPE && extensionCall.isReturnVoidAsThis())
					{
						// For an instance call, stackConvertedArguments saves the target object
						// here, so it can stand in for the missing void result.
						returnValueIsThisVarIndex = generator.newLocal(targetClass);
					}

					//This checks whether, according to the Saxon extension function rules, the remote method takes an Xpath context object as its first argument. 
					bool targetHasXpathContext = extensionCall.getParameterTypes().Length>0 && extensionCall.getParameterTypes()[0] == ClassLiteral<XPathContext>.Value;

					if (targetHasXpathContext)
					{
						//Call a static or instance Method with an extra XPath context argument
						if (methodIsStatic)
						{
							//Call a static method with an initial XPath context argument
							stackConvertedArguments(compiler, generator, extensionCall, true, true, returnValueIsThisVarIndex);
							methodInformation.placeLabel(blockStart);
							generator.invokeStaticMethod(targetClass, ((java.lang.reflect.Method) targetMethod).getName(), extensionCall.getParameterTypes());
							methodInformation.placeLabel(blockEnd);
						}
						else
						{
							//Call an instance method with an initial XPath context argument
							stackConvertedArguments(compiler, generator, extensionCall, true, false, returnValueIsThisVarIndex);
							methodInformation.placeLabel(blockStart);
							generator.invokeInstanceMethod(targetClass, ((java.lang.reflect.Method) targetMethod).getName(), extensionCall.getParameterTypes());
							methodInformation.placeLabel(blockEnd);
						}
					}
					else
					{
						//Call a static or instance method without an extra XPath context argument
						if (methodIsStatic)
						{
							//Call a static method without an initial XPath context argument
							stackConvertedArguments(compiler, generator, extensionCall, false, true, returnValueIsThisVarIndex);
							methodInformation.placeLabel(blockStart);
							generator.invokeStaticMethod(targetClass, ((java.lang.reflect.Method) targetMethod).getName(), extensionCall.getParameterTypes());
							methodInformation.placeLabel(blockEnd);
						}
						else
						{
							//Call an instance method without an initial XPath context argument
							stackConvertedArguments(compiler, generator, extensionCall, false, false, returnValueIsThisVarIndex);
							methodInformation.placeLabel(blockStart);
							generator.invokeInstanceMethod(targetClass, ((java.lang.reflect.Method) targetMethod).getName(), extensionCall.getParameterTypes());
							methodInformation.placeLabel(blockEnd);
						}
					}

					//Skip catch code on successful execution
					generator.goTo(catchEnd);

					//Generate the code to catch any exception and wrap it
					methodInformation.placeLabel(catchStart);
					ExpressionCompiler.allocateStatic(compiler, extensionCall);
                    generator.invokeStaticMethod(ClassLiteral<Callback>.Value, "makeJavaInvocationException", new java.lang.Class[]{ClassLiteral<java.lang.Exception>.Value, ClassLiteral<JavaExtensionFunctionCall>.Value});
					generator.throwException();

					//And resume work...
					methodInformation.placeLabel(catchEnd);

					if (returnValueIsThisVarIndex >= 0)
					{
						// The reloaded target object becomes the call's result.
						generator.loadLocal(returnValueIsThisVarIndex);
					}
				}
				else
				{
					if (targetMethod is java.lang.reflect.Field)
					{
						java.lang.reflect.Field targetField = (java.lang.reflect.Field) targetMethod;
						bool fieldIsStatic = java.lang.reflect.Modifier.isStatic(targetField.getModifiers());

						//If we are accessing a field then there are no arguments to convert so we just push as appropriate. 
						if (fieldIsStatic)
						{
							generator.getStaticField(targetClass, targetField.getName(), targetField.getType());
						}
						else
						{
							// With skipFirstMethodArgument false, argument 0 is compiled as the
							// target object whose field is read.
							stackConvertedArguments(compiler, generator, extensionCall, false, false, - 1);
							generator.getInstanceField(targetClass, targetField.getName());
						}
					}
				}
			}
		}

		/// <summary>
		/// Force a set of arguments to an Java method call.
		/// </summary>
		/// <param name="compiler">the current CompilerService.</param>
		/// <param name="generator">the code emitter</param>
		/// <param name="extensionCall">the extension function call which is under analysis</param>
		/// <param name="contextIsFirstArgument">
		/// whether or not the method to be called expects the XPathContext as its first argument.
		/// </param>
		/// <param name="skipFirstMethodArgument">true if the first argument of the extension call is passed as a
		/// method argument; false if it supplies the target object of an instance call.</param>
		/// <param name="skipStoringCache">
		/// the index of a local variable in which the target object is to be saved, or -1 if it is not to be saved.
		/// </param>
		/// <exception cref="com.weldelia.ee.bytecode.util.CannotCompileException"/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void  stackConvertedArguments(CompilerService compiler, Generator generator, JavaExtensionFunctionCall extensionCall, bool contextIsFirstArgument, bool skipFirstMethodArgument, int skipStoringCache)
		{
			//Get Java arguments for the function as an array of parameters.
			net.sf.saxon.expr.PJConverter[] argumentConverters = extensionCall.getArgumentConverters();

			int inContextCase = contextIsFirstArgument?1:0;
			int skipFirstArgument = skipFirstMethodArgument?1:0;

			//adjustMethodTypes holds the offset to be added to the argument index when indexing into the method's parameter
			//types because the extension call arguments and the actual method arguments do not agree. Currently this is because:
			//a)XPathContext is never passed as an argument from the extension call.
			//b) When a method is being called we need to know the actual class of the object we are calling and this _isn't_
			//part of the extensions call.
			int adjustMethodTypes = 0;

			for (int i = 0; i < extensionCall.getArity(); ++i)
			{
				if (inContextCase != 0)
				{
					// The context is pushed just before argument i, at the place the method
					// expects its first real parameter. For a static call (skip=1) that is before
					// argument 0. For an instance call (skip=0) it is after the target object,
					// before argument 1.
					if (i == 1 - skipFirstArgument)
					{
						compiler.generateGetContext();
						adjustMethodTypes++;
					}
				}

				PJConverter converter = argumentConverters[i];
				java.lang.Class destClass;

				if (i == 0 && skipFirstArgument == 0)
				{
					destClass = extensionCall.getTargetClass();
					// The target object has no entry in getParameterTypes(), so later arguments
					// shift down by one. Example: instance call with context, arity 3 (target, a,
					// b), parameter types [XPathContext, A, B]. At i=0, adjust is -1. At i=1 the
					// context is pushed, adjust is back to 0, and a maps to types[1]; b maps to
					// types[2].
					adjustMethodTypes -= 1;
				}
				else
				{
					destClass = extensionCall.getParameterTypes()[i + adjustMethodTypes];
				}

				if (!(converter is net.sf.saxon.expr.PJConverter.Identity))
				{
					//The arguments need to be converted first
					bool isConstant = false;
					if (extensionCall.getArg(i) is Literal)
					{
						try
						{
							// Literal arguments are converted once at compile time with a null
							// context and held as a static constant, saving a runtime conversion
							// on every call.
							System.Object constConvertedArg = converter.convert(((Literal) extensionCall.getArg(i)).getValue(), destClass, null);
							ExpressionCompiler.allocateStatic(compiler, constConvertedArg);
							isConstant = true;
						}
						catch (System.Exception ignore)
						{
							// Only a Java exception from the compile-time conversion falls back to
							// runtime conversion. Any other exception propagates.
							if (ByteCodeHelper.MapException<java.lang.Exception>(ignore, ByteCodeHelper.MapFlags.Unused) == null)
							    throw;
						}
					}

					if (!isConstant)
					{
						ExpressionCompiler.allocateStatic(compiler, converter);
						compiler.compileToSequence(extensionCall.getArg(i));
						ExpressionCompiler.allocateStatic(compiler, destClass);
						compiler.generateGetContext();
						// Stack order matches the instance call: the converter as receiver, then
						// the sequence, the destination class and the context.
						generator.invokeInstanceMethod(ClassLiteral<PJConverter>.Value, "convert", new java.lang.Class[]{ClassLiteral<net.sf.saxon.om.Sequence>.Value, ClassLiteral<java.lang.Class>.Value, ClassLiteral<XPathContext>.Value});
					}

					// Only the target object of an instance call is saved. It is stored before
					// unboxing or the cast, while it is still the converted Object.
					if (i == 0 && skipFirstArgument == 0 && skipStoringCache >= 0)
					{
						generator.dup();
						generator.storeLocal(skipStoringCache);
					}

					if (destClass.isPrimitive())
					{
						unbox(generator, destClass);
					}
					else
					{
						// convert returns Object, so a cast to the declared parameter type is
						// needed before the value can be passed to the method.
						generator.checkClass(destClass);
					}
				}
				else
				{
					if (destClass == ClassLiteral<net.sf.saxon.om.Item>.Value)
					{
						// An Item parameter with no conversion is compiled straight to an item,
						// bypassing PJConverter.
						compiler.compileToItem(extensionCall.getArg(i));
						generator.checkClass(destClass);
					}
					else
					{
						ExpressionCompiler.allocateStatic(compiler, converter);
						compiler.compileToSequence(extensionCall.getArg(i));
						ExpressionCompiler.allocateStatic(compiler, destClass);
						compiler.generateGetContext();
						generator.invokeInstanceMethod(ClassLiteral<PJConverter>.Value, "convert", new java.lang.Class[]{ClassLiteral<net.sf.saxon.om.Sequence>.Value, ClassLiteral<java.lang.Class>.Value, ClassLiteral<XPathContext>.Value});
						generator.checkClass(destClass);
					}
				}
			}

			//Push extra parameter if necessary
			if (inContextCase != 0)
			{
				// The loop never reached the context position: a static call with no arguments, or
				// an instance call whose only argument is the target. The context then goes last.
				if (extensionCall.getArity() == 1 - skipFirstArgument)
				{
					compiler.generateGetContext();
				}
			}
		}


		/// <summary>
		/// unbox a boxed value.
		/// </summary>
		/// <param name="generator">the code emitter</param>
		/// <param name="class1">the class of the boxed value.</param>
		/// <exception cref="com.weldelia.ee.bytecode.util.CannotCompileException"/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void  unbox(Generator generator, java.lang.Class class1)
		{
			// Each primitive is cast to its wrapper class and unwrapped through the matching
			// accessor.
			if (class1 == java.lang.Integer.TYPE)
			{
				generator.checkClass(ClassLiteral<java.lang.Integer>.Value);
				generator.invokeInstanceMethod(ClassLiteral<java.lang.Integer>.Value, "intValue", new java.lang.Class[0]);
			}
			else if (class1 == java.lang.Boolean.TYPE)
			{
				generator.checkClass(ClassLiteral<java.lang.Boolean>.Value);
				generator.invokeInstanceMethod(ClassLiteral<java.lang.Boolean>.Value, "booleanValue", new java.lang.Class[0]);
			}
			else if (class1 == java.lang.Long.TYPE)
			{
				generator.checkClass(ClassLiteral<java.lang.Long>.Value);
				generator.invokeInstanceMethod(ClassLiteral<java.lang.Long>.Value, "longValue", new java.lang.Class[0]);
			}
			else if (class1 == java.lang.Short.TYPE)
			{
				generator.checkClass(ClassLiteral<java.lang.Short>.Value);
				generator.invokeInstanceMethod(ClassLiteral<java.lang.Short>.Value, "shortValue", new java.lang.Class[0]);
			}
			else if (class1 == java.lang.Byte.TYPE)
			{
				generator.checkClass(ClassLiteral<java.lang.Byte>.Value);
				generator.invokeInstanceMethod(ClassLiteral<java.lang.Byte>.Value, "byteValue", new java.lang.Class[0]);
			}
			else if (class1 == java.lang.Character.TYPE)
			{
				generator.checkClass(ClassLiteral<java.lang.Character>.Value);
				generator.invokeInstanceMethod(ClassLiteral<java.lang.Character>.Value, "charValue", new java.lang.Class[0]);
			}
			else if (class1 == java.lang.Float.TYPE)
			{
				generator.checkClass(ClassLiteral<java.lang.Float>.Value);
				generator.invokeInstanceMethod(ClassLiteral<java.lang.Float>.Value, "floatValue", new java.lang.Class[0]);
			}
			else if (class1 == java.lang.Double.TYPE)
			{
				generator.checkClass(ClassLiteral<java.lang.Double>.Value);
				generator.invokeInstanceMethod(ClassLiteral<java.lang.Double>.Value, "doubleValue", new java.lang.Class[0]);
			}
			else
			{
				// Reached for any other primitive type, such as void, which has no wrapper to
				// unwrap.
				throw new java.lang.IllegalStateException();
			}
		}

		/// <summary>
		/// Compile and generate code that will cause the result (or results) of the extension function call to be pushed on the stack as an Iterator.
		/// </summary>
		/// <param name="compiler">the current CompilerService.</param>
		/// <param name="expression">the JavaExtensionFunctionCall to be compiled.</param>
		/// <exception cref="com.weldelia.ee.bytecode.util.CannotCompileException"/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void  compileToIterator(CompilerService compiler, net.sf.saxon.expr.Expression expression)
		{
			JavaExtensionFunctionCall extensionCall = (JavaExtensionFunctionCall) expression;

			//The generator to produce the JVM bytecode
			Generator generator = compiler.getCurrentGenerator();

			//The method that is currently being code-generated
			GeneratedMethodInfo methodInformation = compiler.getCurrentMethod();

			ExpressionCompiler.visitAnnotation(compiler, "JavaExtensionFunctionCallCompiler-Itr " + extensionCall.getDisplayName());
			ExpressionCompiler.visitLineNumber(compiler, generator, expression);

			bool needsEmptySequence = false;
			net.sf.saxon.expr.JPConverter resultConverter = extensionCall.getResultConverter();
			// Results that are already iterators, and primitives, need no JPConverter.
			if (!ClassLiteral<SequenceIterator>.Value.isAssignableFrom(extensionCall.getReturnClass()) && !extensionCall.getReturnClass().isPrimitive())
			{
				needsEmptySequence = true;
				// Pushed before compileToObject runs, so the converter sits beneath the call
				// result and becomes the receiver of JPConverter.convert(Object, XPathContext)
				// further down.
				ExpressionCompiler.allocateStatic(compiler, resultConverter);
			}

			//Compile the call placing its result (or handle any exception) on the JVM stack as an object
			compileToObject(compiler, expression);

			//Placed to prevent excessive sequence allocation
			com.weldelia.ee.bytecode.util.LabelInfo nonNullResult = methodInformation.newLabel("nonNullResult");
			com.weldelia.ee.bytecode.util.LabelInfo endCompiler = methodInformation.newLabel("endJEFC");
			
			//If the method was declared void and its result is not to be returned as the target object
			//then just create an empty iterator.
			if (extensionCall.getReturnClass() == java.lang.Void.TYPE && !extensionCall.isReturnVoidAsThis())
			{
				generator.invokeStaticMethod(
                    ClassLiteral<EmptyIterator>.Value, 
                    "getInstance", 
                    new java.lang.Class[0]
                    );

				generator.checkClass(ClassLiteral<SequenceIterator>.Value);
			}

			//Convert primitive boxed types to XML schema (i.e primitives) types

			else if (extensionCall.getReturnClass().isPrimitive())
			{
				//convert primitive types.
				if (extensionCall.getReturnClass() == java.lang.Integer.TYPE)
				{
					// makeIntegerValue takes a long, so int, short and byte are widened first.
					generator.cast(org.objectweb.asm.Type.INT_TYPE, org.objectweb.asm.Type.LONG_TYPE);
					generator.invokeStaticMethod(ClassLiteral<net.sf.saxon.value.Int64Value>.Value, "makeIntegerValue", new java.lang.Class[]{java.lang.Long.TYPE});
				}
				else if (extensionCall.getReturnClass() == java.lang.Boolean.TYPE)
				{
					generator.invokeStaticMethod(ClassLiteral<net.sf.saxon.value.BooleanValue>.Value, "get", new java.lang.Class[]{java.lang.Boolean.TYPE});
				}
				else if (extensionCall.getReturnClass() == java.lang.Long.TYPE)
				{
					generator.invokeStaticMethod(ClassLiteral<net.sf.saxon.value.Int64Value>.Value, "makeIntegerValue", new java.lang.Class[]{java.lang.Long.TYPE});
				}
				else if (extensionCall.getReturnClass() == java.lang.Short.TYPE)
				{
					generator.cast(org.objectweb.asm.Type.SHORT_TYPE, org.objectweb.asm.Type.LONG_TYPE);
					generator.invokeStaticMethod(ClassLiteral<net.sf.saxon.value.Int64Value>.Value, "makeIntegerValue", new java.lang.Class[]{java.lang.Long.TYPE});
				}
				else if (extensionCall.getReturnClass() == java.lang.Byte.TYPE)
				{
					generator.cast(org.objectweb.asm.Type.BYTE_TYPE, org.objectweb.asm.Type.LONG_TYPE);
					generator.invokeStaticMethod(ClassLiteral<net.sf.saxon.value.Int64Value>.Value, "makeIntegerValue", new java.lang.Class[]{java.lang.Long.TYPE});
				}
				else if (extensionCall.getReturnClass() == java.lang.Character.TYPE)
				{
					// A char becomes a one-character string value.
					generator.invokeStaticMethod(ClassLiteral<java.lang.Character>.Value, "toString", new java.lang.Class[]{java.lang.Character.TYPE});
					generator.invokeStaticMethod(ClassLiteral<net.sf.saxon.value.StringValue>.Value, "makeStringValue", new java.lang.Class[]{ClassLiteral<java.lang.CharSequence>.Value});
				}
				else if (extensionCall.getReturnClass() == java.lang.Float.TYPE)
				{
					generator.invokeStaticMethod(ClassLiteral<net.sf.saxon.value.FloatValue>.Value, "makeFloatValue", new java.lang.Class[]{java.lang.Float.TYPE});
				}
				else if (extensionCall.getReturnClass() == java.lang.Double.TYPE)
				{
					generator.invokeStaticMethod(ClassLiteral<net.sf.saxon.value.DoubleValue>.Value, "makeDoubleValue", new java.lang.Class[]{java.lang.Double.TYPE});
				}
				else
				{
					// Reached for any primitive return type not listed above. void lands here when
					// isReturnVoidAsThis is set.
					throw new java.lang.IllegalStateException();
				}

				// Each value object built above is iterated through the Sequence interface.
				generator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.om.Sequence>.Value, "iterate", new java.lang.Class[0]);
			}
			else
			{
				generator.dup();
				// A null result from the call becomes an empty sequence rather than being passed
				// to the converter.
				generator.ifNonNull(nonNullResult.label());
				{
					// ifNonNull consumed the duplicate, so this pops the null itself. The
					// converter pushed earlier must also go, or the stack depth would differ from
					// the non-null path when both reach endCompiler.
					generator.pop();
					//Also discard the result converter if one was stacked
					if (needsEmptySequence)
						generator.pop();

					generator.invokeStaticMethod(ClassLiteral<net.sf.saxon.tree.iter.EmptyIterator>.Value, "getInstance", new java.lang.Class[0]);
					generator.checkClass(ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value);
					generator.goTo(endCompiler);
				}

				methodInformation.placeLabel(nonNullResult);

				// A result that is already a SequenceIterator only needs a cast.
				if (ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value.isAssignableFrom(extensionCall.getReturnClass()))
				{
					generator.checkClass(ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value);
				}
				else
				{
					compiler.generateGetContext();
					generator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.expr.JPConverter>.Value, "convert", new java.lang.Class[]{ClassLiteral<object>.Value, ClassLiteral<net.sf.saxon.expr.XPathContext>.Value});
					generator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.om.Sequence>.Value, "iterate", new java.lang.Class[0]);
				}

				if (extensionCall.isNodeCheckRequired())
				{
					// NEW for ItemMappingIterator must be pushed before its constructor arguments,
					// but the iterator to wrap is already on the stack. So it is parked in a local
					// here and reloaded as the first argument after the NEW and DUP.
					int tempStoreForResult = methodInformation.allocateLocal(ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value);
					generator.storeLocal(tempStoreForResult);

					generator.newInstance(ClassLiteral<net.sf.saxon.expr.ItemMappingIterator>.Value);
					generator.dup();

					generator.loadLocal(tempStoreForResult);
					generator.newInstance(ClassLiteral<net.sf.saxon.functions.IntegratedFunctionCall.ConfigurationCheckingFunction>.Value);

					generator.dup();

					compiler.generateGetContext();
					generator.invokeInstanceMethod(ClassLiteral<net.sf.saxon.expr.XPathContext>.Value, "getConfiguration", new java.lang.Class[0]);

					generator.invokeConstructor(ClassLiteral<net.sf.saxon.functions.IntegratedFunctionCall.ConfigurationCheckingFunction>.Value, new java.lang.Class[]{ClassLiteral<net.sf.saxon.Configuration>.Value});
					generator.push(true);
					// Builds new ItemMappingIterator(iterator, new
					// ConfigurationCheckingFunction(configuration), true), leaving exactly one
					// SequenceIterator on the stack, as the other branches do.
					generator.invokeConstructor(ClassLiteral<net.sf.saxon.expr.ItemMappingIterator>.Value, new java.lang.Class[]{ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value, ClassLiteral<net.sf.saxon.expr.ItemMappingFunction>.Value, java.lang.Boolean.TYPE});

					// Released only after the last loadLocal, so the slot is not reused while
					// still needed.
					methodInformation.releaseLocal(tempStoreForResult);
				}
			}
			
			// All branches join here with a single SequenceIterator on the stack.
			methodInformation.placeLabel(endCompiler);
		}
    }
}
