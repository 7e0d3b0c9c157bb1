/*
 * Translates XPath slash (path) expressions into JVM bytecode through ASM, in either an iterator
 * form or a push form. In iterator form, a context-free path becomes a MappingIterator driven by a
 * generated axis mapping class. Any other path becomes a ContextMappingIterator that runs a
 * generated context mapping class under a new minor context, whose current iterator is a
 * FocusTrackingIterator over the select results. Push form instead emits an inline loop that
 * advances that tracking iterator and compiles the action once in push mode. The static helpers
 * reach Generator, ClassVisitor, ClassWriter, Method and Type members through lazily cached
 * dynamic bindings that share one CallerID.
 */
using System;

namespace com.weldelia.ee.bytecode
{

	/// <summary>
	/// Both overrides cast the incoming expression to ContextSwitchingExpression without checking
	/// it, so they must only be given expressions of that kind.
	/// </summary>
	public class SlashExpressionCompiler : ToIteratorCompiler
	{
		/// <summary>
		/// Null until generatorNewInstance first runs; after that, the cached binding is reused for
		/// every later emission.
		/// </summary>
		internal static IKVM.Runtime.MHV<object, java.lang.Class> newInstanceHandle;

		[global::System.Runtime.CompilerServices.SpecialName]
		private static ikvm.@internal.CallerID callerId;

		/// <summary>
		/// Emits and loads a complete class gen_SlashContextMappingFunction_N extending
		/// CompiledContextMappingFunction. Its map(XPathContext) returns the iterator obtained by
		/// compiling step against that context. Returns one instance of it. compileToIterator's
		/// general path calls this with the path's action expression while its own method is still
		/// being generated.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 55, 102, 118, 98, 127, 2, 140, 121, 
			159, 14, 141, 108, 127, 0, 103, 123, 103, 135, 108, 107, 127, 0, 
			114, 109, 103, 103, 103, 134, 103, 159, 23, 140, 127, 18, 98, 103 })]
		public static com.weldelia.ee.bytecode.map.CompiledContextMappingFunction generateMappingFunction(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression step)
		{
			// Runs before pushNewClassInfo, so this check happens while no class info for the new
			// class has been pushed.
			compiler.checkMaxClassesLimit();
			// Resolves and caches the ClassWriter class and hands it to the runtime's new-object
			// check before the constructor handle below is invoked.
			IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(getClassWriterClass());
			object classWriter = newClassWriter(compiler.getFlags());
			// The counter keeps names distinct between calls. For example, if getUniqueNumber
			// returns 7, the class is named gen_SlashContextMappingFunction_7.
			string className = new java.lang.StringBuilder().append("gen_SlashContextMappingFunction_").append(com.weldelia.ee.bytecode.util.CompilerService.getUniqueNumber()).toString();
			// Class events are sent to this visitor, while verify and makeClass receive
			// classWriter itself, so the class bytes are read from the writer.
			object classVisitor = compiler.makeAnnotatedTraceClassVisitor(classWriter, className);
			// Records the step's system ID as the source file, with no debug extension string.
			classVisitorVisitSource(classVisitor, step.getLocation().getSystemId(), null);
			// The superclass is given as an internal name with slashes, not dots. No generic
			// signature or interfaces are declared.
			classVisitorVisit(classVisitor, 49, 1, className, null, "com/weldelia/ee/bytecode/map/CompiledContextMappingFunction", new string[0]);
			// Registered before either method is generated, together with the writer whose bytes
			// makeClass reads later.
			compiler.pushNewClassInfo(className, ikvm.@internal.ClassLiteral<com.weldelia.ee.bytecode.map.CompiledContextMappingFunction>.Value, classWriter);
			// The generated constructor only loads this and invokes the no-argument
			// CompiledContextMappingFunction constructor. The same Method value names both the
			// method being written and the constructor it calls.
			object method = methodGetMethod("void <init> ()");
			IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(getGeneratorClass());
			object generator = newGenerator(1, method, false, classVisitor);
			generatorLoadThis(generator);
			generatorInvokeConstructorOfType(generator, typeGetType(ikvm.@internal.ClassLiteral<com.weldelia.ee.bytecode.map.CompiledContextMappingFunction>.Value), method);
			generatorReturnValue(generator);
			generatorEndMethod(generator);
			// ASM's Method.getMethod parses this Java-style declaration. The generated map method
			// has exactly this return type, name and parameter.
			method = methodGetMethod("net.sf.saxon.om.SequenceIterator map(net.sf.saxon.expr.XPathContext)");
			ExpressionCompiler.visitAnnotation(compiler, "SlashExpressionCompiler - map");
			IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(getGeneratorClass());
			generator = newGenerator(1, method, true, classVisitor);
			// The second argument is true here and false in generateAxisMappingFunction, whose map
			// takes a NodeInfo rather than an XPathContext.
			compiler.pushNewMethodInfo(generator, true, 0);
			ExpressionCompiler.visitLineNumber(compiler, generator, step);
			// Leaves the SequenceIterator for step on the operand stack, where returnValue returns
			// it as map's result.
			compiler.compileToIterator(step);
			generatorReturnValue(generator);
			generatorEndMethod(generator);
			// Balances the pushNewMethodInfo above. Code the caller emits after this returns, such
			// as compileToIterator compiling the select expression, therefore again goes to the
			// caller's method.
			compiler.popCurrentMethodInfo();
			classVisitorVisitEnd(classVisitor);
			ExpressionCompiler.verify(classWriter, new java.lang.StringBuilder().append("Step expression at line ").append(step.getLocation().getLineNumber()).toString(), compiler.isDebugByteCode());
			java.lang.Class generatedClass = compiler.makeClass(classWriter, className);
			try
			{
				// Instantiation needs the public no-argument constructor generated above.
				return (com.weldelia.ee.bytecode.map.CompiledContextMappingFunction)generatedClass.newInstance(getCallerId());
			}
			catch (global::System.Exception ex)
			{
				// MapException gives null when the caught throwable is not a java.lang.Exception,
				// for instance an Error. Such throwables are rethrown unchanged.
				java.lang.Exception exception = IKVM.Runtime.ByteCodeHelper.MapException<java.lang.Exception>(ex, IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				if (exception == null)
				{
					throw;
				}
				// Other failures are printed, then wrapped in a CannotCompileException that
				// carries the step and the original message.
				java.lang.Throwable.instancehelper_printStackTrace(exception);
				com.weldelia.ee.bytecode.util.CannotCompileException.fiy();
				throw new com.weldelia.ee.bytecode.util.CannotCompileException(step, java.lang.Throwable.instancehelper_getMessage(exception));
			}
		}

		/// <summary>
		/// Builds a class on the same pattern as generateMappingFunction, but extending
		/// CompiledAxisMappingFunction. Its map(NodeInfo) returns the AxisIterator produced by
		/// walking step's axis with step's node test from the given node. Only compileToIterator's
		/// context-free path calls it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 105, 102, 118, 98, 127, 2, 140, 121, 
			159, 14, 141, 108, 127, 0, 103, 123, 103, 135, 108, 107, 127, 0, 
			114, 109, 108, 115, 112, 103, 103, 134, 103, 159, 23, 140, 127, 18, 
			98, 103 })]
		public static com.weldelia.ee.bytecode.map.CompiledAxisMappingFunction generateAxisMappingFunction(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.AxisExpression step)
		{
			compiler.checkMaxClassesLimit();
			IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(getClassWriterClass());
			object classWriter = newClassWriter(compiler.getFlags());
			// Uses a separate prefix, so axis classes are named gen_AxisMappingFunction_N, for
			// example gen_AxisMappingFunction_8.
			string className = new java.lang.StringBuilder().append("gen_AxisMappingFunction_").append(com.weldelia.ee.bytecode.util.CompilerService.getUniqueNumber()).toString();
			object classVisitor = compiler.makeAnnotatedTraceClassVisitor(classWriter, className);
			classVisitorVisitSource(classVisitor, step.getLocation().getSystemId(), null);
			classVisitorVisit(classVisitor, 49, 1, className, null, "com/weldelia/ee/bytecode/map/CompiledAxisMappingFunction", new string[0]);
			compiler.pushNewClassInfo(className, ikvm.@internal.ClassLiteral<com.weldelia.ee.bytecode.map.CompiledAxisMappingFunction>.Value, classWriter);
			// As in generateMappingFunction, the constructor only chains to the superclass's
			// no-argument constructor.
			object method = methodGetMethod("void <init> ()");
			IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(getGeneratorClass());
			object generator = newGenerator(1, method, false, classVisitor);
			generatorLoadThis(generator);
			generatorInvokeConstructorOfType(generator, typeGetType(ikvm.@internal.ClassLiteral<com.weldelia.ee.bytecode.map.CompiledAxisMappingFunction>.Value), method);
			generatorReturnValue(generator);
			generatorEndMethod(generator);
			method = methodGetMethod("net.sf.saxon.tree.iter.AxisIterator map(net.sf.saxon.om.NodeInfo)");
			ExpressionCompiler.visitAnnotation(compiler, "SlashExpressionCompiler - axisMap");
			IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(getGeneratorClass());
			generator = newGenerator(1, method, true, classVisitor);
			compiler.pushNewMethodInfo(generator, false, 0);
			ExpressionCompiler.visitLineNumber(compiler, generator, step);
			// Pushes map's NodeInfo argument as the start node for the axis walk emitted next.
			generatorLoadArg(generator, 0);
			// The axis code is narrowed to sbyte, the type iterate takes.
			AxisExpressionCompiler.iterate(compiler, (sbyte)step.getAxis(), step.getNodeTest());
			// Casts the iterator left on the stack to AxisIterator, so the returned value matches
			// map's declared return type.
			generatorCheckClass(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.tree.iter.AxisIterator>.Value);
			generatorReturnValue(generator);
			generatorEndMethod(generator);
			// Restores the caller's method as current before the class is verified and loaded.
			compiler.popCurrentMethodInfo();
			classVisitorVisitEnd(classVisitor);
			ExpressionCompiler.verify(classWriter, new java.lang.StringBuilder().append("Step expression at line ").append(step.getLocation().getLineNumber()).toString(), compiler.isDebugByteCode());
			java.lang.Class generatedClass = compiler.makeClass(classWriter, className);
			try
			{
				return (com.weldelia.ee.bytecode.map.CompiledAxisMappingFunction)generatedClass.newInstance(getCallerId());
			}
			catch (global::System.Exception ex)
			{
				java.lang.Exception exception = IKVM.Runtime.ByteCodeHelper.MapException<java.lang.Exception>(ex, IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				if (exception == null)
				{
					throw;
				}
				java.lang.Throwable.instancehelper_printStackTrace(exception);
				com.weldelia.ee.bytecode.util.CannotCompileException.fiy();
				throw new com.weldelia.ee.bytecode.util.CannotCompileException(step, java.lang.Throwable.instancehelper_getMessage(exception));
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(21)]
		public SlashExpressionCompiler()
		{
		}

		/// <summary>
		/// Emits code that leaves one SequenceIterator for the whole path on the current method's
		/// operand stack. The path takes one of two routes, chosen by whether the expression is a
		/// context-free SlashExpression.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 178, 108, 108, 135, 107, 138, 187, 
			111, 102, 103, 110, 104, 127, 10, 229, 74, 111, 198, 103, 37, 167, 
			200, 102, 127, 3, 198, 111, 102, 103, 127, 2, 223, 11, 255, 10, 
			69 })]
		public override void compileToIterator(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression)
		{
			// The select expression produces the input items. The action expression is evaluated
			// with each of them as context.
			net.sf.saxon.expr.Expression selectExpression = ((net.sf.saxon.expr.ContextSwitchingExpression)expression).getSelectExpression();
			net.sf.saxon.expr.Expression actionExpression = ((net.sf.saxon.expr.ContextSwitchingExpression)expression).getActionExpression();
			object generator = compiler.getCurrentGenerator();
			ExpressionCompiler.visitAnnotation(compiler, "SlashExpressionCompiler-Iterator");
			ExpressionCompiler.visitLineNumber(compiler, generator, expression);
			// The fast path casts the action to AxisExpression, so it relies on isContextFree
			// being true only when the action is one. No other check is made here.
			if (expression is net.sf.saxon.expr.SlashExpression && ((net.sf.saxon.expr.SlashExpression)expression).isContextFree())
			{
				// Stack trace: new and dup give [MI, MI]; the select iterator gives [MI, MI, it];
				// the static function gives [MI, MI, it, fn]; the constructor consumes three,
				// leaving [MI].
				generatorNewInstance(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.expr.MappingIterator>.Value);
				generatorDup(generator);
				compiler.compileToIterator(selectExpression);
				// The function class is generated in the middle of this emission. It pushes and
				// pops its own method info, so nothing is added to the current method's stack.
				com.weldelia.ee.bytecode.map.CompiledAxisMappingFunction compiledAxisMappingFunction = generateAxisMappingFunction(compiler, (net.sf.saxon.expr.AxisExpression)actionExpression);
				// Must leave the function object on the stack, because nothing else pushes the
				// MappingIterator constructor's second argument.
				ExpressionCompiler.allocateStatic(compiler, compiledAxisMappingFunction);
				java.lang.Class[] argumentTypes = new java.lang.Class[] { ikvm.@internal.ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value, ikvm.@internal.ClassLiteral<net.sf.saxon.expr.MappingFunction>.Value };
				generatorInvokeConstructor(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.expr.MappingIterator>.Value, argumentTypes);
				return;
			}
			// Stack trace: [CMI, CMI], then fn, then the minor context mc, which dup doubles, then
			// [.., mc, mc, FTI, FTI], then the select iterator. The FocusTrackingIterator
			// constructor leaves [.., mc, mc, FTI]. setCurrentIterator consumes mc and FTI. The
			// CMI constructor then takes fn and mc, leaving [CMI].
			generatorNewInstance(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.expr.ContextMappingIterator>.Value);
			generatorDup(generator);
			// Unlike the fast path, the function class is generated before the select expression's
			// code is emitted.
			com.weldelia.ee.bytecode.map.CompiledContextMappingFunction compiledContextMappingFunction = generateMappingFunction(compiler, ((net.sf.saxon.expr.ContextSwitchingExpression)expression).getActionExpression());
			ExpressionCompiler.allocateStatic(compiler, compiledContextMappingFunction);
			compiler.generateGetContext();
			// In Saxon, a minor context created from the caller's context receives the new current
			// iterator, so the caller's own focus is left unchanged.
			generatorInvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.expr.XPathContext>.Value, "newMinorContext", new java.lang.Class[0]);
			generatorDup(generator);
			// The tracking wrapper lets the minor context follow the current item and position as
			// the select sequence is consumed.
			generatorNewInstance(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.om.FocusTrackingIterator>.Value);
			generatorDup(generator);
			compiler.compileToIterator(selectExpression);
			java.lang.Class[] trackingArgumentTypes = new java.lang.Class[] { ikvm.@internal.ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value };
			generatorInvokeConstructor(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.om.FocusTrackingIterator>.Value, trackingArgumentTypes);
			java.lang.Class[] setIteratorArgumentTypes = new java.lang.Class[] { ikvm.@internal.ClassLiteral<net.sf.saxon.om.FocusIterator>.Value };
			// FocusTrackingIterator is passed where the declared parameter type is FocusIterator.
			// The call consumes the duplicated minor context and the tracking iterator.
			generatorInvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.expr.XPathContext>.Value, "setCurrentIterator", setIteratorArgumentTypes);
			java.lang.Class[] mappingArgumentTypes = new java.lang.Class[] { ikvm.@internal.ClassLiteral<net.sf.saxon.expr.ContextMappingFunction>.Value, ikvm.@internal.ClassLiteral<net.sf.saxon.expr.XPathContext>.Value };
			// Uses the minor context left under fn as the mapping iterator's context argument.
			generatorInvokeConstructor(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.expr.ContextMappingIterator>.Value, mappingArgumentTypes);
		}

		/// <summary>
		/// Emits an inline loop rather than an iterator. It sets up a minor context focused on the
		/// select results, then compiles the action in push mode once as the loop body, which runs
		/// for each item. It leaves nothing on the stack and gives back the two locals it
		/// allocates.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 85, 108, 108, 103, 103, 107, 108, 
			102, 127, 3, 109, 107, 172, 108, 111, 102, 103, 159, 2, 109, 102, 
			140, 159, 11, 137, 109, 109, 108, 122, 127, 3, 145, 107, 103, 140, 
			104, 134, 104, 106 })]
		public override void compileToPush(com.weldelia.ee.bytecode.util.CompilerService compiler, net.sf.saxon.expr.Expression expression)
		{
			net.sf.saxon.expr.Expression selectExpression = ((net.sf.saxon.expr.ContextSwitchingExpression)expression).getSelectExpression();
			net.sf.saxon.expr.Expression actionExpression = ((net.sf.saxon.expr.ContextSwitchingExpression)expression).getActionExpression();
			object generator = compiler.getCurrentGenerator();
			com.weldelia.ee.bytecode.util.GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			ExpressionCompiler.visitAnnotation(compiler, "SlashExpressionCompiler-Push");
			ExpressionCompiler.visitLineNumber(compiler, generator, expression);
			compiler.generateGetContext();
			generatorInvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.expr.XPathContext>.Value, "newMinorContext", new java.lang.Class[0]);
			// Both this slot and the iterator slot below are released only after the loop's end
			// label is placed.
			int contextSlot = currentMethod.allocateLocal(ikvm.@internal.ClassLiteral<net.sf.saxon.expr.XPathContext>.Value);
			ExpressionCompiler.visitAnnotation(compiler, "SlashExpressionCompiler - newMinorContext");
			// Stored so the loop body can be compiled against this slot, then reloaded as the
			// receiver for setCurrentIterator.
			generatorStoreLocal(generator, contextSlot);
			generatorLoadLocal(generator, contextSlot);
			generatorNewInstance(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.om.FocusTrackingIterator>.Value);
			generatorDup(generator);
			compiler.compileToIterator(selectExpression);
			java.lang.Class[] trackingArgumentTypes = new java.lang.Class[] { ikvm.@internal.ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value };
			generatorInvokeConstructor(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.om.FocusTrackingIterator>.Value, trackingArgumentTypes);
			int iteratorSlot = currentMethod.allocateLocal(ikvm.@internal.ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value);
			// Stack trace: [mc, FTI] is duplicated to [mc, FTI, FTI]. The store keeps one copy in
			// iteratorSlot for the loop, and setCurrentIterator consumes [mc, FTI], leaving the
			// stack empty before the loop starts.
			generatorDup(generator);
			generatorStoreLocal(generator, iteratorSlot);
			java.lang.Class[] setIteratorArgumentTypes = new java.lang.Class[] { ikvm.@internal.ClassLiteral<net.sf.saxon.om.FocusIterator>.Value };
			generatorInvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.expr.XPathContext>.Value, "setCurrentIterator", setIteratorArgumentTypes);
			// Pushed only while the action is compiled, and popped right after the end label. The
			// slot's context info therefore covers the loop body alone.
			currentMethod.pushContextVariableInfo(contextSlot, false);
			// The done label is created unplaced for the forward jump. The loop label is placed at
			// once, so each iteration restarts by reloading the iterator.
			com.weldelia.ee.bytecode.util.LabelInfo labelInfo = currentMethod.newLabel("forEachDone");
			com.weldelia.ee.bytecode.util.LabelInfo labelInfo1 = currentMethod.placeNewLabel("forEachLoop");
			generatorLoadLocal(generator, iteratorSlot);
			generatorShowObjectVariable(generator, compiler, "forEachSelectIterator", iteratorSlot);
			// The item returned by next is consumed by the null test and never stored. The action
			// sees it only through the minor context whose current iterator is this tracking
			// iterator. A null result, at the end of the sequence, jumps to forEachDone.
			generatorInvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value, "next", new java.lang.Class[0]);
			generatorIfNull(generator, labelInfo.label());
			ExpressionCompiler.visitAnnotation(compiler, "SlashExpressionCompiler - compileAction");
			// The action must leave the stack empty, because the goto returns to the loop head
			// expecting the same stack as on entry.
			compiler.compileToPush(actionExpression);
			generatorGoTo(generator, labelInfo1);
			// Placed after the backward goto, so only the null exit reaches the cleanup below.
			currentMethod.placeLabel(labelInfo);
			currentMethod.popContextVariableInfo();
			// Released once the loop is fully emitted, so later code may reuse these slots.
			currentMethod.releaseLocal(contextSlot);
			currentMethod.releaseLocal(iteratorSlot);
		}

		/// <summary>
		/// The same pattern applies to every helper below. On first call, the member is looked up
		/// by owning class name, member name and descriptor, and the handle is cached in a static
		/// field. Each call then invokes the handle with the given receiver and arguments.
		/// </summary>
		internal static void generatorNewInstance(object generator, java.lang.Class @class)
		{
			if (newInstanceHandle == null)
			{
				newInstanceHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "newInstance", "(Ljava.lang.Class;)V", getCallerId());
			}
			newInstanceHandle.Invoke(generator, @class);
		}

		/// <summary>
		/// Created once and then reused for every lookup and for newInstance.
		/// </summary>
		internal static ikvm.@internal.CallerID getCallerId()
		{
			if (callerId == null)
			{
				callerId = new SlashExpressionCompiler.CallerIdImpl();
			}
			return callerId;
		}

		internal static IKVM.Runtime.MHV<object> dupHandle;

		internal static void generatorDup(object generator)
		{
			if (dupHandle == null)
			{
				dupHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerId());
			}
			dupHandle.Invoke(generator);
		}

		/// <summary>
		/// Kept apart from invokeConstructorOfTypeHandle, because both bind
		/// Generator.invokeConstructor with different descriptors: (Class, Class[]) here and (Type,
		/// Method) there.
		/// </summary>
		internal static IKVM.Runtime.MHV<object, java.lang.Class, java.lang.Class[]> invokeConstructorHandle;

		internal static void generatorInvokeConstructor(object generator, java.lang.Class @class, java.lang.Class[] classArray)
		{
			if (invokeConstructorHandle == null)
			{
				invokeConstructorHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeConstructor", "(Ljava.lang.Class;[Ljava.lang.Class;)V", getCallerId());
			}
			invokeConstructorHandle.Invoke(generator, @class, classArray);
		}

		internal static IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodHandle;

		/// <summary>
		/// Binds the variant that names the method by string and its parameter types by Class
		/// array. The callers pass an empty array for newMinorContext and next.
		/// </summary>
		internal static void generatorInvokeInstanceMethod(object generator, java.lang.Class @class, string str, java.lang.Class[] classArray)
		{
			if (invokeInstanceMethodHandle == null)
			{
				invokeInstanceMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerId());
			}
			invokeInstanceMethodHandle.Invoke(generator, @class, str, classArray);
		}

		internal static java.lang.Class classWriterClass;

		/// <summary>
		/// Used only as the argument to DynamicNewCheckOnly before a ClassWriter is constructed.
		/// </summary>
		internal static java.lang.Class getClassWriterClass()
		{
			if (classWriterClass == null)
			{
				classWriterClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.objectweb.asm.ClassWriter", getCallerId());
			}
			return classWriterClass;
		}

		internal static IKVM.Runtime.MH<int, object> newClassWriterHandle;

		/// <summary>
		/// Binds the ClassWriter constructor taking an int. The callers pass compiler.getFlags().
		/// </summary>
		internal static object newClassWriter(int num)
		{
			if (newClassWriterHandle == null)
			{
				newClassWriterHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<int, object>>(8, "org.objectweb.asm.ClassWriter", "<init>", "(I)V", getCallerId());
			}
			return newClassWriterHandle.Invoke(num);
		}

		internal static IKVM.Runtime.MHV<object, string, string> visitSourceHandle;

		internal static void classVisitorVisitSource(object classVisitor, string str, string str1)
		{
			if (visitSourceHandle == null)
			{
				visitSourceHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, string, string>>(5, "org.objectweb.asm.ClassVisitor", "visitSource", "(Ljava.lang.String;Ljava.lang.String;)V", getCallerId());
			}
			visitSourceHandle.Invoke(classVisitor, str, str1);
		}

		internal static IKVM.Runtime.MHV<object, int, int, string, string, string, string[]> visitHandle;

		internal static void classVisitorVisit(object classVisitor, int version, int access, string name, string signature, string superName, string[] interfaces)
		{
			if (visitHandle == null)
			{
				visitHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int, int, string, string, string, string[]>>(5, "org.objectweb.asm.ClassVisitor", "visit", "(IILjava.lang.String;Ljava.lang.String;Ljava.lang.String;[Ljava.lang.String;)V", getCallerId());
			}
			visitHandle.Invoke(classVisitor, version, access, name, signature, superName, interfaces);
		}

		internal static IKVM.Runtime.MH<string, object> getMethodHandle;

		/// <summary>
		/// Binds a static method, so the handle has no receiver. It maps a declaration string to an
		/// ASM Method.
		/// </summary>
		internal static object methodGetMethod(string str)
		{
			if (getMethodHandle == null)
			{
				getMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<string, object>>(6, "org.objectweb.asm.commons.Method", "getMethod", "(Ljava.lang.String;)Lorg.objectweb.asm.commons.Method;", getCallerId());
			}
			return getMethodHandle.Invoke(str);
		}

		internal static java.lang.Class generatorClass;

		/// <summary>
		/// Resolved and cached separately from the constructor binding, for DynamicNewCheckOnly
		/// before each newGenerator call.
		/// </summary>
		internal static java.lang.Class getGeneratorClass()
		{
			if (generatorClass == null)
			{
				generatorClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", getCallerId());
			}
			return generatorClass;
		}

		internal static IKVM.Runtime.MH<int, object, bool, object, object> newGeneratorHandle;

		/// <summary>
		/// Binds the four-argument Generator constructor. The callers pass 1, the Method, a boolean
		/// that is false for constructors and true for map, and the class visitor.
		/// </summary>
		internal static object newGenerator(int access, object method, bool flag, object classVisitor)
		{
			if (newGeneratorHandle == null)
			{
				newGeneratorHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<int, object, bool, object, object>>(8, "com.weldelia.ee.bytecode.util.Generator", "<init>", "(ILorg.objectweb.asm.commons.Method;ZLorg.objectweb.asm.ClassVisitor;)V", getCallerId());
			}
			return newGeneratorHandle.Invoke(access, method, flag, classVisitor);
		}

		internal static IKVM.Runtime.MHV<object> loadThisHandle;

		internal static void generatorLoadThis(object generator)
		{
			if (loadThisHandle == null)
			{
				loadThisHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadThis", "()V", getCallerId());
			}
			loadThisHandle.Invoke(generator);
		}

		internal static IKVM.Runtime.MH<java.lang.Class, object> getTypeHandle;

		/// <summary>
		/// Static lookup that turns a Class into the ASM Type expected by the Type-based
		/// invokeConstructor.
		/// </summary>
		internal static object typeGetType(java.lang.Class @class)
		{
			if (getTypeHandle == null)
			{
				getTypeHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<java.lang.Class, object>>(6, "org.objectweb.asm.Type", "getType", "(Ljava.lang.Class;)Lorg.objectweb.asm.Type;", getCallerId());
			}
			return getTypeHandle.Invoke(@class);
		}

		internal static IKVM.Runtime.MHV<object, object, object> invokeConstructorOfTypeHandle;

		/// <summary>
		/// Used only to emit the generated constructors' calls to their superclass constructor.
		/// </summary>
		internal static void generatorInvokeConstructorOfType(object generator, object type, object method)
		{
			if (invokeConstructorOfTypeHandle == null)
			{
				invokeConstructorOfTypeHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeConstructor", "(Lorg.objectweb.asm.Type;Lorg.objectweb.asm.commons.Method;)V", getCallerId());
			}
			invokeConstructorOfTypeHandle.Invoke(generator, type, method);
		}

		internal static IKVM.Runtime.MHV<object> returnValueHandle;

		internal static void generatorReturnValue(object generator)
		{
			if (returnValueHandle == null)
			{
				returnValueHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "returnValue", "()V", getCallerId());
			}
			returnValueHandle.Invoke(generator);
		}

		internal static IKVM.Runtime.MHV<object> endMethodHandle;

		/// <summary>
		/// Called once per generated method, after returnValue and before the class visitor's
		/// visitEnd.
		/// </summary>
		internal static void generatorEndMethod(object generator)
		{
			if (endMethodHandle == null)
			{
				endMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "endMethod", "()V", getCallerId());
			}
			endMethodHandle.Invoke(generator);
		}

		internal static IKVM.Runtime.MHV<object> visitEndHandle;

		internal static void classVisitorVisitEnd(object classVisitor)
		{
			if (visitEndHandle == null)
			{
				visitEndHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "org.objectweb.asm.ClassVisitor", "visitEnd", "()V", getCallerId());
			}
			visitEndHandle.Invoke(classVisitor);
		}

		/// <summary>
		/// Used only for the axis map method, with index 0.
		/// </summary>
		internal static IKVM.Runtime.MHV<object, int> loadArgHandle;

		internal static void generatorLoadArg(object generator, int num)
		{
			if (loadArgHandle == null)
			{
				loadArgHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadArg", "(I)V", getCallerId());
			}
			loadArgHandle.Invoke(generator, num);
		}

		internal static IKVM.Runtime.MHV<object, java.lang.Class> checkClassHandle;

		internal static void generatorCheckClass(object generator, java.lang.Class @class)
		{
			if (checkClassHandle == null)
			{
				checkClassHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", getCallerId());
			}
			checkClassHandle.Invoke(generator, @class);
		}

		internal static IKVM.Runtime.MHV<object, int> storeLocalHandle;

		internal static void generatorStoreLocal(object generator, int num)
		{
			if (storeLocalHandle == null)
			{
				storeLocalHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", getCallerId());
			}
			storeLocalHandle.Invoke(generator, num);
		}

		internal static IKVM.Runtime.MHV<object, int> loadLocalHandle;

		internal static void generatorLoadLocal(object generator, int num)
		{
			if (loadLocalHandle == null)
			{
				loadLocalHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", getCallerId());
			}
			loadLocalHandle.Invoke(generator, num);
		}

		internal static IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.CompilerService, string, int> showObjectVariableHandle;

		internal static void generatorShowObjectVariable(object generator, com.weldelia.ee.bytecode.util.CompilerService compilerService, string str, int num)
		{
			if (showObjectVariableHandle == null)
			{
				showObjectVariableHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.CompilerService, string, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "showObjectVariable", "(Lcom.weldelia.ee.bytecode.util.CompilerService;Ljava.lang.String;I)V", getCallerId());
			}
			showObjectVariableHandle.Invoke(generator, compilerService, str, num);
		}

		internal static IKVM.Runtime.MHV<object, object> ifNullHandle;

		/// <summary>
		/// Takes a raw ASM Label, so compileToPush passes labelInfo.label(); generatorGoTo takes
		/// the LabelInfo itself.
		/// </summary>
		internal static void generatorIfNull(object generator, object label)
		{
			if (ifNullHandle == null)
			{
				ifNullHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNull", "(Lorg.objectweb.asm.Label;)V", getCallerId());
			}
			ifNullHandle.Invoke(generator, label);
		}

		internal static IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo> goToHandle;

		internal static void generatorGoTo(object generator, com.weldelia.ee.bytecode.util.LabelInfo labelInfo)
		{
			if (goToHandle == null)
			{
				goToHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerId());
			}
			goToHandle.Invoke(generator, labelInfo);
		}

		/// <summary>
		/// An empty subclass whose single shared instance identifies this class to the runtime's
		/// dynamic lookups and to newInstance.
		/// </summary>
		private sealed class CallerIdImpl : ikvm.@internal.CallerID
		{
			internal CallerIdImpl()
			{
			}
		}
	}
}
