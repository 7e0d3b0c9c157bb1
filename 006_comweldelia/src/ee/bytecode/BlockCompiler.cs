/*
 * Compiles a Saxon Block expression to bytecode in one of two modes. In push mode each child
 * operand is compiled in order. In iterator mode, no operands give an empty iterator and one
 * operand is compiled directly. Two or more operands get a generated, per-expression cached
 * subclass of CompiledBlockIterator whose next() method steps through the children using a state
 * field and a table switch. Class generation has a fixed order: visit, pushNewClassInfo,
 * constructor, next(), visitEnd, then verification and loading. Every bytecode and ASM call goes
 * through a static helper that looks up its target member on first use and caches the handle in a
 * static field.
 */
namespace com.weldelia.ee.bytecode {
	[global::IKVM.Attributes.NonNestedInnerClassAttribute("com.weldelia.ee.bytecode.BlockCompiler$1")]
	public class BlockCompiler : ToIteratorCompiler {
		/// <summary>
		/// Each handle and class literal below starts null and is set on the first call of its
		/// matching helper. Every later call reuses it.
		/// </summary>
		internal static IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeStaticMethodHandle;
		/// <summary>
		/// Caller identity passed to every member lookup in this class. getCallerId creates it
		/// once.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		private static ikvm.@internal.CallerID callerId;
		internal static IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodHandle;
		internal static IKVM.Runtime.MHV<object, int> storeLocalHandle;
		internal static IKVM.Runtime.MHV<object, int> loadLocalHandle;
		internal static IKVM.Runtime.MHV<object, java.lang.Class> checkClassHandle;
		internal static java.lang.Class classWriterClass;
		internal static IKVM.Runtime.MH<int, object> newClassWriterHandle;
		internal static IKVM.Runtime.MHV<object, string, string> visitSourceHandle;
		internal static IKVM.Runtime.MHV<object, int, int, string, string, string, string[]> visitHandle;
		internal static IKVM.Runtime.MHV<object> visitEndHandle;
		internal static java.lang.Class classVisitorClass;
		internal static IKVM.Runtime.MH<string, object> getMethodHandle;
		internal static java.lang.Class generatorClass;
		internal static IKVM.Runtime.MH<int, object, bool, object, object> newGeneratorHandle;
		internal static IKVM.Runtime.MH<java.lang.Class, object> getTypeHandle;
		internal static IKVM.Runtime.MH<object, object, int> newLocalOfTypeHandle;
		internal static IKVM.Runtime.MH<object, java.lang.Class, int> newLocalOfClassHandle;
		internal static IKVM.Runtime.MHV<object> loadThisHandle;
		internal static IKVM.Runtime.MHV<object, object, string, object> getFieldHandle;
		internal static IKVM.Runtime.MHV<object> pushNullHandle;
		internal static IKVM.Runtime.MHV<object> dupHandle;
		internal static IKVM.Runtime.MHV<object, object> ifNonNullHandle;
		internal static IKVM.Runtime.MHV<object> popHandle;
		internal static IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo> goToHandle;
		internal static IKVM.Runtime.MHV<object, object, string, object> putFieldHandle;
		internal static java.lang.Class tableSwitchGeneratorClass;
		/// <summary>
		/// Bound to the constructor of BlockCompiler$1. It takes this compiler, the service, the
		/// operands, the generator, the item local, the error list and two labels.
		/// </summary>
		internal static IKVM.Runtime.MH<BlockCompiler, com.weldelia.ee.bytecode.util.CompilerService, net.sf.saxon.expr.Operand[], object, int, java.util.List, com.weldelia.ee.bytecode.util.LabelInfo, com.weldelia.ee.bytecode.util.LabelInfo, object> newTableSwitchGeneratorHandle;
		internal static IKVM.Runtime.MH<object> intTypeHandle;
		internal static IKVM.Runtime.MHV<object, int[], object> tableSwitchHandle;
		internal static IKVM.Runtime.MHV<object> returnValueHandle;
		internal static IKVM.Runtime.MHV<object> endMethodHandle;
		internal static IKVM.Runtime.MHV<object, object, object> invokeConstructorHandle;
		/// <summary>
		/// Builds, verifies and loads a fresh CompiledBlockIterator subclass for one block
		/// expression. It is called only from compileToIterator, and only when no class is cached
		/// yet for that expression.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		[global::IKVM.Attributes.SignatureAttribute("(Lcom/weldelia/ee/bytecode/util/CompilerService;Lnet/sf/saxon/expr/Expression;)Ljava" +
			"/lang/Class<+Lcom/weldelia/ee/bytecode/iter/CompiledBlockIterator;>;")]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 
		    46, 102, 118, 98, 127, 0, 140, 
		    121, 191, 14, 141, 104, 170, 103, 
		    127, 23})]
		private global::java.lang.Class generateBlockIterator(com.weldelia.ee.bytecode.util.CompilerService compiler, global::net.sf.saxon.expr.Expression expression) {
			// Runs before any ClassWriter is made or any class info is pushed onto the compiler.
			compiler.checkMaxClassesLimit();
			// Only checks that the ClassWriter class can be instantiated. The instance itself
			// comes from newClassWriter, built with the compiler's flags.
			IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(getClassWriterClass());
			object classWriter = newClassWriter(compiler.getFlags());
			// The counter keeps names distinct. If getUniqueNumber returns 7, the class is
			// gen_CompiledBlockIterator_7.
			string className = "gen_CompiledBlockIterator_" + com.weldelia.ee.bytecode.util.CompilerService.getUniqueNumber();
			// All class events go through this visitor. The raw classWriter is what is verified
			// and turned into a Class at the end.
			object classVisitor = compiler.makeAnnotatedTraceClassVisitor(classWriter, className);
			// The source name is the expression's system id. The null second argument records no
			// extra debug text.
			visitClassSource(classVisitor, expression.getLocation().getSystemId(), null);
			// Declares the class with CompiledBlockIterator as its superclass and an empty
			// interface list.
			visitClass(classVisitor, 49, 1, className, null, "com/weldelia/ee/bytecode/iter/CompiledBlockIterator", new string[0]);
			// Registered with the writer and the superclass literal before the constructor and
			// next() are emitted.
			compiler.pushNewClassInfo(className, ikvm.@internal.ClassLiteral<com.weldelia.ee.bytecode.iter.CompiledBlockIterator>.Value, classWriter);
			makeInitMethod(classVisitor);
			makeNextMethod(compiler, expression, classVisitor);
			// visitEnd comes only after both methods are complete. Verification and makeClass then
			// work on the finished bytes.
			visitClassEnd(classVisitor);
			string description = new java.lang.StringBuilder().append("BlockIterator at line ").append(expression.getLocation().getLineNumber()).toString();
			com.weldelia.ee.bytecode.ExpressionCompiler.verify(classWriter, description, compiler.isDebugByteCode());
			return compiler.makeClass(classWriter, className);
		}
		/// <summary>
		/// Emits a no-argument constructor that loads this, calls CompiledBlockIterator's
		/// no-argument constructor, and returns.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 
		    159, 72, 143, 107, 120, 102, 119, 
		    102, 102})]
		private void makeInitMethod(object classVisitor) {
			// A null visitor skips the cast check, as a Java cast would. Any other object that is
			// not an ASM ClassVisitor fails here.
			if (classVisitor != null)
			{
				IKVM.Runtime.ByteCodeHelper.DynamicCast(classVisitor, getClassVisitorClass());
			}
			object method = getAsmMethod("void <init> ()");
			IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(getGeneratorClass());
			object generator = newGenerator(1, method, false, classVisitor);
			emitLoadThis(generator);
			// The same Method object (void <init> ()) describes both the method being generated
			// and the superclass constructor it calls.
			emitInvokeConstructor(generator, getAsmType(ikvm.@internal.ClassLiteral<com.weldelia.ee.bytecode.iter.CompiledBlockIterator>.Value), method);
			emitReturnValue(generator);
			emitEndMethod(generator);
		}
		/// <summary>
		/// Emits next(). The generated code first tries currentIterator. A non-null item from it is
		/// returned at once. An exhausted or absent iterator leads to a table switch on the state
		/// field, and the switch cases come from BlockCompiler$1.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 
		    159, 113, 143, 108, 107, 107, 153, 
		    117, 114, 113, 109, 104, 103, 127, 
		    11, 171, 103, 141, 110, 110, 110, 
		    142, 142, 103, 127, 11, 103, 112, 
		    103, 141, 105, 127, 4, 231, 69, 
		    141, 144, 103, 103, 127, 11, 141, 
		    233, 71, 141, 137, 135, 255, 15, 
		    160, 77, 107, 107, 39, 168, 103, 
		    127, 6, 113, 105, 179, 105, 173, 
		    135, 223, 1, 226, 61, 98, 103, 
		    143, 102})]
		private void makeNextMethod(com.weldelia.ee.bytecode.util.CompilerService compiler, global::net.sf.saxon.expr.Expression expression, object classVisitor) {
			if (classVisitor != null)
			{
				IKVM.Runtime.ByteCodeHelper.DynamicCast(classVisitor, getClassVisitorClass());
			}
			// Throws InvalidCastException if the expression is not a Block. The operands become
			// the switch cases below.
			global::net.sf.saxon.expr.Operand[] operandArray = ((global::net.sf.saxon.expr.instruct.Block) expression).getOperanda();
			object method = getAsmMethod("net.sf.saxon.om.Item next()");
			com.weldelia.ee.bytecode.ExpressionCompiler.visitAnnotation(compiler, "BlockCompiler - next");
			IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(getGeneratorClass());
			object generator = newGenerator(1, method, true, classVisitor);
			// Two locals are reserved: one typed by ASM Type for the XPathContext, one typed by
			// Class for the item to return.
			int contextLocal = newLocalOfType(generator, getAsmType(ikvm.@internal.ClassLiteral<net.sf.saxon.expr.XPathContext>.Value));
			int itemLocal = newLocalOfClass(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.om.Item>.Value);
			// Makes this generator the compiler's current method. getCurrentMethod returns it, and
			// popCurrentMethodInfo removes it at the end of this method.
			compiler.pushNewMethodInfo(generator, false, contextLocal);
			com.weldelia.ee.bytecode.ExpressionCompiler.visitLineNumber(compiler, generator, expression);
			com.weldelia.ee.bytecode.util.GeneratedMethodInfo generatedMethodInfo = compiler.getCurrentMethod();
			// Leaves this.context on the operand stack immediately before initNewMethod is called
			// with true.
			emitLoadThis(generator);
			emitGetField(generator, getAsmType(ikvm.@internal.ClassLiteral<com.weldelia.ee.bytecode.iter.CompiledBlockIterator>.Value), "context", getAsmType(ikvm.@internal.ClassLiteral<net.sf.saxon.expr.XPathContext>.Value));
			compiler.initNewMethod(generator, true);
			// The item local starts as null, so endBlock returns null unless some path stores an
			// item first.
			emitPushNull(generator);
			emitStoreLocal(generator, itemLocal);
			// These four labels are created unplaced and placed further down. loop is placed right
			// here and is handed, with next, to the switch generator.
			com.weldelia.ee.bytecode.util.LabelInfo endBlock = generatedMethodInfo.newLabel("endBlock");
			com.weldelia.ee.bytecode.util.LabelInfo next = generatedMethodInfo.newLabel("next");
			com.weldelia.ee.bytecode.util.LabelInfo nonNullItem = generatedMethodInfo.newLabel("nonNullItem");
			com.weldelia.ee.bytecode.util.LabelInfo nonNullItr = generatedMethodInfo.newLabel("nonNullItr");
			com.weldelia.ee.bytecode.util.LabelInfo loop = generatedMethodInfo.placeNewLabel("loop");
			// Emitted logic: read currentIterator and duplicate it for the null test. If it is
			// null, pop the copy and jump to next.
			emitLoadThis(generator);
			emitGetField(generator, getAsmType(ikvm.@internal.ClassLiteral<com.weldelia.ee.bytecode.iter.CompiledBlockIterator>.Value), "currentIterator", getAsmType(ikvm.@internal.ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value));
			emitDup(generator);
			emitIfNonNull(generator, nonNullItr.label());
			emitPop(generator);
			emitGoTo(generator, next);
			generatedMethodInfo.placeLabel(nonNullItr);
			// Calls next() on the current SequenceIterator. The result is duplicated so one copy
			// is stored in the item local and the other is tested.
			emitInvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value, "next", new global::java.lang.Class[0]);
			emitDup(generator);
			emitStoreLocal(generator, itemLocal);
			emitIfNonNull(generator, nonNullItem.label());
			// A null item means the iterator is exhausted. The field is cleared so the following
			// pass goes straight to the state switch.
			emitLoadThis(generator);
			emitPushNull(generator);
			emitPutField(generator, getAsmType(ikvm.@internal.ClassLiteral<com.weldelia.ee.bytecode.iter.CompiledBlockIterator>.Value), "currentIterator", getAsmType(ikvm.@internal.ClassLiteral<net.sf.saxon.om.SequenceIterator>.Value));
			emitGoTo(generator, next);
			// A non-null item skips the switch and goes to the return at endBlock.
			generatedMethodInfo.placeLabel(nonNullItem);
			emitGoTo(generator, endBlock);
			generatedMethodInfo.placeLabel(next);
			// Passed to the switch generator. After the switch is emitted, a non-empty list makes
			// this method throw its first entry.
			java.util.ArrayList errors = new java.util.ArrayList();
			IKVM.Runtime.ByteCodeHelper.DynamicNewCheckOnly(getTableSwitchGeneratorClass());
			// DynamicNewCheckOnly above only checks that BlockCompiler$1 can be created. The
			// instance is built here with the item local and the loop and next labels.
			object switchGenerator = newTableSwitchGenerator(this, compiler, operandArray, generator, itemLocal, errors, loop, next);
			// Keys run from 0 up to the operand count inclusive. Three operands give {0, 1, 2, 3}.
			int[] keys = new int[operandArray.Length + 1];
			for (int i = 0; i < operandArray.Length + 1; i++)
			{
				keys[i] = i;
			}
			emitLoadThis(generator);
			// The int state field of the generated iterator is the switch key.
			emitGetField(generator, getAsmType(ikvm.@internal.ClassLiteral<com.weldelia.ee.bytecode.iter.CompiledBlockIterator>.Value), "state", getIntType());
			emitTableSwitch(generator, keys, switchGenerator);
			// The check runs after all cases are emitted, and only the first collected entry is
			// thrown, cast to CannotCompileException.
			if (!errors.isEmpty())
			{
				throw (com.weldelia.ee.bytecode.util.CannotCompileException) errors.get(0);
			}
			// Every path to endBlock returns whatever is in the item local at that point.
			generatedMethodInfo.placeLabel(endBlock);
			emitLoadLocal(generator, itemLocal);
			emitReturnValue(generator);
			// If endMethod fails with an exception that maps to a Java exception, its stack trace
			// and a message go to standard error and it is not rethrown. Anything that does not
			// map is rethrown unchanged.
			try
			{
				emitEndMethod(generator);
			}
			catch (global::System.Exception ex)
			{
				java.lang.Exception mapped = IKVM.Runtime.ByteCodeHelper.MapException<java.lang.Exception>(ex, IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				if (mapped == null)
				{
					throw;
				}
				java.lang.Throwable.instancehelper_printStackTrace(mapped);
				java.lang.System.err.println("*** end method failed");
			}
			// Runs on both the normal path and the reported-failure path, balancing
			// pushNewMethodInfo. It is skipped if a CannotCompileException was thrown earlier.
			compiler.popCurrentMethodInfo();
		}
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(25)]
		public BlockCompiler() {
		}
		/// <summary>
		/// Push mode has no generated class. Each operand's child expression is compiled in order
		/// through the compiler, so an empty block emits only the annotation.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 
		    159, 180, 108, 107, 112, 45, 166})]
		public override void compileToPush(com.weldelia.ee.bytecode.util.CompilerService compiler, global::net.sf.saxon.expr.Expression expression) {
			global::net.sf.saxon.expr.Operand[] operandArray = ((global::net.sf.saxon.expr.instruct.Block) expression).getOperanda();
			com.weldelia.ee.bytecode.ExpressionCompiler.visitAnnotation(compiler, "BlockCompiler-Push");
			foreach (global::net.sf.saxon.expr.Operand operand in operandArray)
			{
				compiler.compileToPush(operand.getChildExpression());
			}
		}
		/// <summary>
		/// Leaves an iterator over the block's result on the operand stack. The strategy depends on
		/// the operand count.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 
		    7, 103, 103, 108, 107, 100, 127, 
		    6, 101, 147, 140, 105, 100, 106, 
		    137, 104, 127, 1, 109, 108, 108, 
		    111, 102, 127, 9, 108, 143})]
		public override void compileToIterator(com.weldelia.ee.bytecode.util.CompilerService compiler, global::net.sf.saxon.expr.Expression expression) {
			object generator = compiler.getCurrentGenerator();
			com.weldelia.ee.bytecode.util.GeneratedMethodInfo generatedMethodInfo = compiler.getCurrentMethod();
			global::net.sf.saxon.expr.Operand[] operandArray = ((global::net.sf.saxon.expr.instruct.Block) expression).getOperanda();
			com.weldelia.ee.bytecode.ExpressionCompiler.visitAnnotation(compiler, "BlockCompiler-Itr");
			// An empty block needs no class and uses Saxon's shared empty iterator.
			if (operandArray.Length == 0)
			{
				emitInvokeStaticMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.tree.iter.EmptyIterator>.Value, "getInstance", new global::java.lang.Class[0]);
			}
			else if (operandArray.Length == 1)
			{
				compiler.compileToIterator(operandArray[0].getChildExpression());
			}
			else
			{
				// Two or more operands use a generated iterator class.
				com.weldelia.ee.bytecode.ExpressionCompiler.visitLineNumber(compiler, generator, expression);
				// Caches per expression: the first compile generates and stores the class, and
				// later compiles of the same expression reuse it.
				java.lang.Class iteratorClass = compiler.getCompiledClass(expression);
				if (iteratorClass == null)
				{
					iteratorClass = generateBlockIterator(compiler, expression);
					compiler.setCompiledClass(expression, iteratorClass);
				}
				// Class.newInstance is then emitted as an instance call on java.lang.Class, using
				// the value allocateStatic leaves for it.
				com.weldelia.ee.bytecode.ExpressionCompiler.allocateStatic(compiler, iteratorClass);
				emitInvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<java.lang.Class>.Value, "newInstance", new global::java.lang.Class[0]);
				// The new instance is kept in a local because it is needed twice: once as the
				// setContext receiver and once as the result.
				int iteratorLocal = generatedMethodInfo.allocateLocal(ikvm.@internal.ClassLiteral<com.weldelia.ee.bytecode.iter.CompiledBlockIterator>.Value);
				emitStoreLocal(generator, iteratorLocal);
				emitLoadLocal(generator, iteratorLocal);
				// newInstance returns Object, so a cast to CompiledBlockIterator is emitted before
				// setContext is called on it.
				emitCheckClass(generator, ikvm.@internal.ClassLiteral<com.weldelia.ee.bytecode.iter.CompiledBlockIterator>.Value);
				// Supplies the XPathContext argument for setContext.
				compiler.generateGetContext();
				emitInvokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<com.weldelia.ee.bytecode.iter.CompiledBlockIterator>.Value, "setContext", new global::java.lang.Class[] { ikvm.@internal.ClassLiteral<net.sf.saxon.expr.XPathContext>.Value });
				// Reloads and casts the same instance, so the configured iterator is the value
				// left for the caller.
				emitLoadLocal(generator, iteratorLocal);
				emitCheckClass(generator, ikvm.@internal.ClassLiteral<com.weldelia.ee.bytecode.iter.CompiledBlockIterator>.Value);
			}
		}
		/// <summary>
		/// Emits, through the Generator, a static call described by a class, a method name and
		/// parameter types. The handle is bound on the first call only.
		/// </summary>
		internal static void emitInvokeStaticMethod(object a, global::java.lang.Class b, string c, global::java.lang.Class[] d) {
			if (invokeStaticMethodHandle == null)
			{
				invokeStaticMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeStaticMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerId());
			}
			invokeStaticMethodHandle.Invoke(a, b, c, d);
		}
		/// <summary>
		/// Creates the CallerIdImpl lazily on first request and returns the same instance
		/// afterwards.
		/// </summary>
		internal static ikvm.@internal.CallerID getCallerId() {
			if (callerId == null)
			{
				callerId = new BlockCompiler.CallerIdImpl();
			}
			return callerId;
		}
		/// <summary>
		/// Same as emitInvokeStaticMethod, but binds Generator.invokeInstanceMethod, so the
		/// receiver must already be on the emitted stack.
		/// </summary>
		internal static void emitInvokeInstanceMethod(object a, global::java.lang.Class b, string c, global::java.lang.Class[] d) {
			if (invokeInstanceMethodHandle == null)
			{
				invokeInstanceMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerId());
			}
			invokeInstanceMethodHandle.Invoke(a, b, c, d);
		}
		/// <summary>
		/// Emits a store of the stack top into the given local index.
		/// </summary>
		internal static void emitStoreLocal(object a, int b) {
			if (storeLocalHandle == null)
			{
				storeLocalHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "storeLocal", "(I)V", getCallerId());
			}
			storeLocalHandle.Invoke(a, b);
		}
		/// <summary>
		/// Emits a load of the given local index onto the stack.
		/// </summary>
		internal static void emitLoadLocal(object a, int b) {
			if (loadLocalHandle == null)
			{
				loadLocalHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadLocal", "(I)V", getCallerId());
			}
			loadLocalHandle.Invoke(a, b);
		}
		/// <summary>
		/// Emits a cast check to the given class.
		/// </summary>
		internal static void emitCheckClass(object a, global::java.lang.Class b) {
			if (checkClassHandle == null)
			{
				checkClassHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", getCallerId());
			}
			checkClassHandle.Invoke(a, b);
		}
		/// <summary>
		/// Resolves the ASM ClassWriter class by name on first use, for the instantiation check in
		/// generateBlockIterator.
		/// </summary>
		internal static global::java.lang.Class getClassWriterClass() {
			if (classWriterClass == null)
			{
				classWriterClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.objectweb.asm.ClassWriter", getCallerId());
			}
			return classWriterClass;
		}
		/// <summary>
		/// Constructs an ASM ClassWriter with the given flags through its int constructor.
		/// </summary>
		internal static object newClassWriter(int a) {
			if (newClassWriterHandle == null)
			{
				newClassWriterHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<int, object>>(8, "org.objectweb.asm.ClassWriter", "<init>", "(I)V", getCallerId());
			}
			return newClassWriterHandle.Invoke(a);
		}
		/// <summary>
		/// Forwards to ClassVisitor.visitSource with a source name and a debug string.
		/// </summary>
		internal static void visitClassSource(object a, string b, string c) {
			if (visitSourceHandle == null)
			{
				visitSourceHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, string, string>>(5, "org.objectweb.asm.ClassVisitor", "visitSource", "(Ljava.lang.String;Ljava.lang.String;)V", getCallerId());
			}
			visitSourceHandle.Invoke(a, b, c);
		}
		/// <summary>
		/// Forwards to ClassVisitor.visit with version, access, name, signature, superclass and
		/// interfaces, in that order.
		/// </summary>
		internal static void visitClass(object a, int b, int c, string d, string e, string f, string[] g) {
			if (visitHandle == null)
			{
				visitHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int, int, string, string, string, string[]>>(5, "org.objectweb.asm.ClassVisitor", "visit", "(IILjava.lang.String;Ljava.lang.String;Ljava.lang.String;[Ljava.lang.String;)V", getCallerId());
			}
			visitHandle.Invoke(a, b, c, d, e, f, g);
		}
		/// <summary>
		/// Forwards to ClassVisitor.visitEnd. It must come after all methods of the class are
		/// emitted.
		/// </summary>
		internal static void visitClassEnd(object a) {
			if (visitEndHandle == null)
			{
				visitEndHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "org.objectweb.asm.ClassVisitor", "visitEnd", "()V", getCallerId());
			}
			visitEndHandle.Invoke(a);
		}
		/// <summary>
		/// Resolves the ClassVisitor class used by the casts in makeInitMethod and makeNextMethod.
		/// </summary>
		internal static global::java.lang.Class getClassVisitorClass() {
			if (classVisitorClass == null)
			{
				classVisitorClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("org.objectweb.asm.ClassVisitor", getCallerId());
			}
			return classVisitorClass;
		}
		/// <summary>
		/// Parses a Java-style method declaration, such as "void &lt;init&gt; ()", into an ASM
		/// commons Method.
		/// </summary>
		internal static object getAsmMethod(string a) {
			if (getMethodHandle == null)
			{
				getMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<string, object>>(6, "org.objectweb.asm.commons.Method", "getMethod", "(Ljava.lang.String;)Lorg.objectweb.asm.commons.Method;", getCallerId());
			}
			return getMethodHandle.Invoke(a);
		}
		/// <summary>
		/// Resolves the Generator class for the instantiation checks before newGenerator.
		/// </summary>
		internal static global::java.lang.Class getGeneratorClass() {
			if (generatorClass == null)
			{
				generatorClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.util.Generator", getCallerId());
			}
			return generatorClass;
		}
		/// <summary>
		/// Calls the Generator constructor that takes an int, an ASM Method, a boolean and a
		/// ClassVisitor.
		/// </summary>
		internal static object newGenerator(int a, object b, bool c, object d) {
			if (newGeneratorHandle == null)
			{
				newGeneratorHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<int, object, bool, object, object>>(8, "com.weldelia.ee.bytecode.util.Generator", "<init>", "(ILorg.objectweb.asm.commons.Method;ZLorg.objectweb.asm.ClassVisitor;)V", getCallerId());
			}
			return newGeneratorHandle.Invoke(a, b, c, d);
		}
		/// <summary>
		/// Converts a Class to an ASM Type, as needed by getField, putField, newLocal and
		/// invokeConstructor.
		/// </summary>
		internal static object getAsmType(global::java.lang.Class a) {
			if (getTypeHandle == null)
			{
				getTypeHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<java.lang.Class, object>>(6, "org.objectweb.asm.Type", "getType", "(Ljava.lang.Class;)Lorg.objectweb.asm.Type;", getCallerId());
			}
			return getTypeHandle.Invoke(a);
		}
		/// <summary>
		/// This overload and newLocalOfClass bind different Generator.newLocal overloads: one by
		/// ASM Type, one by Class. Each has its own cached handle.
		/// </summary>
		internal static int newLocalOfType(object a, object b) {
			if (newLocalOfTypeHandle == null)
			{
				newLocalOfTypeHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<object, object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "newLocal", "(Lorg.objectweb.asm.Type;)I", getCallerId());
			}
			return newLocalOfTypeHandle.Invoke(a, b);
		}
		/// <summary>
		/// Returns the index of a new local typed by a Class.
		/// </summary>
		internal static int newLocalOfClass(object a, global::java.lang.Class b) {
			if (newLocalOfClassHandle == null)
			{
				newLocalOfClassHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<object, java.lang.Class, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "newLocal", "(Ljava.lang.Class;)I", getCallerId());
			}
			return newLocalOfClassHandle.Invoke(a, b);
		}
		/// <summary>
		/// Emits a load of this.
		/// </summary>
		internal static void emitLoadThis(object a) {
			if (loadThisHandle == null)
			{
				loadThisHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "loadThis", "()V", getCallerId());
			}
			loadThisHandle.Invoke(a);
		}
		/// <summary>
		/// Emits a read of an instance field described by owner type, name and field type. The
		/// owning object must already be on the stack.
		/// </summary>
		internal static void emitGetField(object a, object b, string c, object d) {
			if (getFieldHandle == null)
			{
				getFieldHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object, string, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "getField", "(Lorg.objectweb.asm.Type;Ljava.lang.String;Lorg.objectweb.asm.Type;)V", getCallerId());
			}
			getFieldHandle.Invoke(a, b, c, d);
		}
		/// <summary>
		/// Emits a push of null.
		/// </summary>
		internal static void emitPushNull(object a) {
			if (pushNullHandle == null)
			{
				pushNullHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pushNull", "()V", getCallerId());
			}
			pushNullHandle.Invoke(a);
		}
		/// <summary>
		/// Emits a duplicate of the stack top.
		/// </summary>
		internal static void emitDup(object a) {
			if (dupHandle == null)
			{
				dupHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerId());
			}
			dupHandle.Invoke(a);
		}
		/// <summary>
		/// Takes the raw label object that LabelInfo.label() returns, unlike emitGoTo, which takes
		/// the LabelInfo itself.
		/// </summary>
		internal static void emitIfNonNull(object a, object b) {
			if (ifNonNullHandle == null)
			{
				ifNonNullHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNonNull", "(Lorg.objectweb.asm.Label;)V", getCallerId());
			}
			ifNonNullHandle.Invoke(a, b);
		}
		/// <summary>
		/// Emits a pop of the stack top.
		/// </summary>
		internal static void emitPop(object a) {
			if (popHandle == null)
			{
				popHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "pop", "()V", getCallerId());
			}
			popHandle.Invoke(a);
		}
		/// <summary>
		/// Emits an unconditional jump to a label given as a LabelInfo.
		/// </summary>
		internal static void emitGoTo(object a, com.weldelia.ee.bytecode.util.LabelInfo b) {
			if (goToHandle == null)
			{
				goToHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, com.weldelia.ee.bytecode.util.LabelInfo>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerId());
			}
			goToHandle.Invoke(a, b);
		}
		/// <summary>
		/// Emits a write of an instance field. The object and the new value must already be on the
		/// stack, in that order.
		/// </summary>
		internal static void emitPutField(object a, object b, string c, object d) {
			if (putFieldHandle == null)
			{
				putFieldHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object, string, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "putField", "(Lorg.objectweb.asm.Type;Ljava.lang.String;Lorg.objectweb.asm.Type;)V", getCallerId());
			}
			putFieldHandle.Invoke(a, b, c, d);
		}
		/// <summary>
		/// Resolves BlockCompiler$1 by name for the instantiation check before
		/// newTableSwitchGenerator.
		/// </summary>
		internal static global::java.lang.Class getTableSwitchGeneratorClass() {
			if (tableSwitchGeneratorClass == null)
			{
				tableSwitchGeneratorClass = IKVM.Runtime.ByteCodeHelper.DynamicClassLiteral("com.weldelia.ee.bytecode.BlockCompiler$1", getCallerId());
			}
			return tableSwitchGeneratorClass;
		}
		/// <summary>
		/// Constructs BlockCompiler$1. Its arguments are passed in the same order as the
		/// constructor descriptor bound below.
		/// </summary>
		internal static object newTableSwitchGenerator(BlockCompiler a, com.weldelia.ee.bytecode.util.CompilerService b, global::net.sf.saxon.expr.Operand[] c, object d, int e, global::java.util.List f, com.weldelia.ee.bytecode.util.LabelInfo g, com.weldelia.ee.bytecode.util.LabelInfo h) {
			if (newTableSwitchGeneratorHandle == null)
			{
				newTableSwitchGeneratorHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<BlockCompiler, com.weldelia.ee.bytecode.util.CompilerService, net.sf.saxon.expr.Operand[], object, int, java.util.List, com.weldelia.ee.bytecode.util.LabelInfo, com.weldelia.ee.bytecode.util.LabelInfo, object>>(8, "com.weldelia.ee.bytecode.BlockCompiler$1", "<init>", "(Lcom.weldelia.ee.bytecode.BlockCompiler;Lcom.weldelia.ee.bytecode.util.CompilerService;[Lnet.sf.saxon.expr.Operand;Lcom.weldelia.ee.bytecode.util.Generator;ILjava.util.List;Lcom.weldelia.ee.bytecode.util.LabelInfo;Lcom.weldelia.ee.bytecode.util.LabelInfo;)V", getCallerId());
			}
			return newTableSwitchGeneratorHandle.Invoke(a, b, c, d, e, f, g, h);
		}
		/// <summary>
		/// Reads the static INT_TYPE field of ASM Type on each call; only the field accessor is
		/// cached.
		/// </summary>
		internal static object getIntType() {
			if (intTypeHandle == null)
			{
				intTypeHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<object>>(2, "org.objectweb.asm.Type", "INT_TYPE", "Lorg.objectweb.asm.Type;", getCallerId());
			}
			return intTypeHandle.Invoke();
		}
		/// <summary>
		/// Emits a table switch over the given keys. The case and default bodies are produced by
		/// the supplied TableSwitchGenerator.
		/// </summary>
		internal static void emitTableSwitch(object a, int[] b, object c) {
			if (tableSwitchHandle == null)
			{
				tableSwitchHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, int[], object>>(5, "com.weldelia.ee.bytecode.util.Generator", "tableSwitch", "([ILorg.objectweb.asm.commons.TableSwitchGenerator;)V", getCallerId());
			}
			tableSwitchHandle.Invoke(a, b, c);
		}
		/// <summary>
		/// Emits a return of the value on top of the stack.
		/// </summary>
		internal static void emitReturnValue(object a) {
			if (returnValueHandle == null)
			{
				returnValueHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "returnValue", "()V", getCallerId());
			}
			returnValueHandle.Invoke(a);
		}
		/// <summary>
		/// Completes the current method in the Generator. makeNextMethod guards this call with a
		/// catch.
		/// </summary>
		internal static void emitEndMethod(object a) {
			if (endMethodHandle == null)
			{
				endMethodHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "endMethod", "()V", getCallerId());
			}
			endMethodHandle.Invoke(a);
		}
		/// <summary>
		/// Emits a constructor call on the given type, described by an ASM Method.
		/// </summary>
		internal static void emitInvokeConstructor(object a, object b, object c) {
			if (invokeConstructorHandle == null)
			{
				invokeConstructorHandle = IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MHV<object, object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeConstructor", "(Lorg.objectweb.asm.Type;Lorg.objectweb.asm.commons.Method;)V", getCallerId());
			}
			invokeConstructorHandle.Invoke(a, b, c);
		}
		/// <summary>
		/// Empty subclass of CallerID. One instance, created by getCallerId, is passed to every
		/// member lookup above.
		/// </summary>
		private sealed class CallerIdImpl : ikvm.@internal.CallerID {
			internal CallerIdImpl() {
			}
		}
	}
}
