/*
 * Emits JVM bytecode that checks each item of a sequence against a required item type and raises a
 * dynamic error naming the item's actual type when the check fails. For a single item,
 * compileToItem compiles the base expression and then runs the shared check on the item left on
 * the operand stack. For a sequence, compileToIterator builds a subclass of
 * OneToOneMappingIterator whose map method performs the same check. It generates that subclass
 * once per expression, caches it with the compiler, and wires a new instance to the base iterator
 * and context. generateItemCheck expects the item on top of the stack and leaves it there
 * unchanged on success.
 */
using Method = org.objectweb.asm.commons.Method;
using com.weldelia.ee.bytecode.iter;
using com.weldelia.ee.bytecode.util;
using ikvm.@internal;
using javax.xml.transform;
using net.sf.saxon;
using net.sf.saxon.expr;
using net.sf.saxon.expr.parser;
using net.sf.saxon.om;
using net.sf.saxon.pattern;
using net.sf.saxon.type;
using net.sf.saxon.value;
using org.objectweb.asm;
using org.objectweb.asm.commons;
using AsmType = org.objectweb.asm.Type;

namespace com.weldelia.ee.bytecode
{
	public class ItemCheckerCompiler : ToIteratorCompiler
	{
		/// <summary>
		/// The JVM opcode value of ifeq, passed to ifICmp as the equality comparison mode.
		/// </summary>
		private const int IFEQ = 153;
		/// <summary>
		/// Class-file version 49 and access flag 1 (public) are used for the generated iterator
		/// class and its methods.
		/// </summary>
		private const int ClassFileVersion = 49;
		private const int AccessPublic = 1;

		public ItemCheckerCompiler()
		{
		}

		private void generateItemCheck(CompilerService compiler, Generator generator, ItemType requiredType, RoleDiagnostic role, SourceLocator locator)
		{
			GeneratedMethodInfo method = compiler.getCurrentMethod();
			LabelInfo okLabel = method.newLabel("ok");
			LabelInfo errorLabel = null;
			// Keeps a copy of the item so it survives the test, which consumes one reference and
			// leaves an int flag.
			generator.dup();
			if ((object)requiredType == (object)AnyNodeTest.getInstance())
			{
				generator.instanceOf(AsmType.getType(ClassLiteral<NodeInfo>.Value));
			}
			else if (requiredType.Equals(BuiltInAtomicType.ANY_ATOMIC))
			{
				generator.instanceOf(AsmType.getType(ClassLiteral<AtomicValue>.Value));
			}
			else if (requiredType.Equals(BuiltInAtomicType.STRING))
			{
				// Only this branch jumps straight to an error label, so only it needs one.
				errorLabel = method.newLabel("errorLab");
				generator.dup();
				generator.instanceOf(AsmType.getType(ClassLiteral<StringValue>.Value));
				// Stack trace: item, item, isString becomes item, isString, item, then item,
				// isString, !isUntyped after the second test and the not.
				generator.swap();
				generator.instanceOf(AsmType.getType(ClassLiteral<UntypedAtomicValue>.Value));
				generator.not();
				// Jumps to ok when isString equals !isUntyped. An item cannot be both, so this
				// accepts a StringValue (1 == 1) or an UntypedAtomicValue (0 == 0), and rejects
				// anything else (0 vs 1).
				generator.ifICmp(IFEQ, okLabel.label());
				generator.goTo(errorLabel);
			}
			else if (requiredType.Equals(NumericType.getInstance()))
			{
				generator.instanceOf(AsmType.getType(ClassLiteral<NumericValue>.Value));
			}
			else if (requiredType.Equals(BuiltInAtomicType.DOUBLE))
			{
				generator.instanceOf(AsmType.getType(ClassLiteral<DoubleValue>.Value));
			}
			else if (requiredType.Equals(BuiltInAtomicType.FLOAT))
			{
				generator.instanceOf(AsmType.getType(ClassLiteral<FloatValue>.Value));
			}
			else if (requiredType.Equals(BuiltInAtomicType.INTEGER))
			{
				generator.instanceOf(AsmType.getType(ClassLiteral<IntegerValue>.Value));
			}
			else if (requiredType.Equals(BuiltInAtomicType.BOOLEAN))
			{
				generator.instanceOf(AsmType.getType(ClassLiteral<BooleanValue>.Value));
			}
			else
			{
				// General case: pushes the required type constant and swaps it under the item,
				// then adds the type hierarchy, giving the receiver and both arguments for
				// matches(Item, TypeHierarchy).
				ExpressionCompiler.allocateStatic(compiler, requiredType);
				generator.swap();
				Configuration config = compiler.getConfiguration();
				TypeHierarchy typeHierarchy = config.getTypeHierarchy();
				ExpressionCompiler.allocateStatic(compiler, typeHierarchy);
				generator.invokeInstanceMethod(ClassLiteral<ItemType>.Value, "matches", new java.lang.Class[]
				{
					ClassLiteral<Item>.Value,
					ClassLiteral<TypeHierarchy>.Value
				});
			}
			generator.ifTrue(okLabel);
			if ((object)errorLabel != null)
			{
				method.placeLabel(errorLabel);
			}
			// Failure path: the item is still on the stack. A copy is turned into its type name,
			// and that name fills the {$1} slot of the message.
			string message = role.composeRequiredMessage(requiredType);
			generator.dup();
			generator.invokeStaticMethod(ClassLiteral<net.sf.saxon.type.Type>.Value, "displayTypeName", new java.lang.Class[]
			{
				ClassLiteral<Item>.Value
			});
			compiler.generateParameterizedDynamicError(new MessageTemplate(generator, message + "; actual type is {$1}", -1), role.getErrorCode(), locator, true);
			method.placeLabel(okLabel);
		}

		private java.lang.Class generateItemCheckingIterator(CompilerService compiler, ItemChecker checker)
		{
			// Each expression that needs this iterator adds a generated class, so this is checked
			// against the class limit first.
			compiler.checkMaxClassesLimit();
			ItemType requiredType = checker.getRequiredType();
			RoleDiagnostic role = checker.getRoleLocator();
			ClassWriter classWriter = new ClassWriter(compiler.getFlags());
			// The unique number keeps class names distinct when several item checkers are
			// compiled.
			string className = "ItemCheckingIterator_" + CompilerService.getUniqueNumber();
			ClassVisitor visitor = compiler.makeAnnotatedTraceClassVisitor(classWriter, className);
			visitor.visitSource(checker.getLocation().getSystemId(), null);
			visitor.visit(ClassFileVersion, AccessPublic, "gen/" + className, null, "com/weldelia/ee/bytecode/iter/OneToOneMappingIterator", new string[0]);
			compiler.pushNewClassInfo("gen." + className, ClassLiteral<OneToOneMappingIterator>.Value, classWriter);

			Method constructor = Method.getMethod("void <init> ()");
			Generator generator = new Generator(AccessPublic, constructor, false, visitor);
			// The no-arg constructor only delegates to the OneToOneMappingIterator constructor, so
			// instances can be made via Class.newInstance.
			generator.loadThis();
			generator.invokeConstructor(AsmType.getType(ClassLiteral<OneToOneMappingIterator>.Value), constructor);
			generator.returnValue();
			generator.endMethod();

			Method mapMethod = Method.getMethod("net.sf.saxon.om.Item map(net.sf.saxon.om.Item)");
			// map(Item) returns its argument once the check passes, so each base item maps to
			// itself.
			generator = new Generator(AccessPublic, mapMethod, true, visitor);
			int contextLocal = generator.newLocal(ClassLiteral<XPathContext>.Value);
			compiler.pushNewMethodInfo(generator, false, contextLocal);
			ExpressionCompiler.visitLineNumber(compiler, generator, checker);
			generator.loadThis();
			// Pushes the iterator's stored context field for initNewMethod, which is given the
			// context local registered just above.
			generator.getField(AsmType.getType(ClassLiteral<OneToOneMappingIterator>.Value), "context", AsmType.getType(ClassLiteral<XPathContext>.Value));
			compiler.initNewMethod(generator, false);
			generator.loadArg(0);
			generateItemCheck(compiler, generator, requiredType, role, checker.getLocation());
			generator.returnValue();
			try
			{
				generator.endMethod();
			}
			catch (java.lang.Exception)
			{
				java.lang.System.err.println("**** endMethod failed");
			}
			compiler.popCurrentMethodInfo();

			visitor.visitEnd();
			// The debug flag and the line-number label are passed on so a bad generated class can
			// be reported with its source position.
			ExpressionCompiler.verify(classWriter, "Item checker at line " + checker.getLocation().getLineNumber(), compiler.isDebugByteCode());
			return compiler.makeClass(classWriter, "gen." + className);
		}

		public override void compileToItem(CompilerService compiler, Expression expression)
		{
			Generator generator = compiler.getCurrentGenerator();
			GeneratedMethodInfo method = compiler.getCurrentMethod();
			ItemChecker checker = (ItemChecker)expression;
			Expression baseExpression = checker.getBaseExpression();
			compiler.compileToItem(baseExpression);
			ExpressionCompiler.visitLineNumber(compiler, generator, expression);
			// When the base can be empty, an empty result arrives as null. The dup and ifNull skip
			// the check and leave null as the result.
			bool allowsEmpty = Cardinality.allowsZero(baseExpression.getCardinality());
			LabelInfo okLabel = null;
			if (allowsEmpty)
			{
				okLabel = method.newLabel("ok");
				generator.dup();
				generator.ifNull(okLabel.label());
			}
			ItemType requiredType = checker.getRequiredType();
			RoleDiagnostic role = checker.getRoleLocator();
			generateItemCheck(compiler, generator, requiredType, role, expression.getLocation());
			if ((object)okLabel != null)
			{
				method.placeLabel(okLabel);
			}
		}

		public override void compileToIterator(CompilerService compiler, Expression expression)
		{
			Generator generator = compiler.getCurrentGenerator();
			ExpressionCompiler.visitAnnotation(compiler, "ItemCheckerCompiler");
			java.lang.Class compiledClass = compiler.getCompiledClass(expression);
			// The class is generated at most once per expression; later compilations reuse the
			// cached class.
			if ((object)compiledClass == null)
			{
				compiledClass = generateItemCheckingIterator(compiler, (ItemChecker)expression);
				compiler.setCompiledClass(expression, compiledClass);
			}
			ExpressionCompiler.allocateStatic(compiler, compiledClass);
			generator.invokeInstanceMethod(ClassLiteral<java.lang.Class>.Value, "newInstance", new java.lang.Class[0]);
			generator.checkClass(ClassLiteral<OneToOneMappingIterator>.Value);
			// The duplicate stays below the base iterator and context, so setSequence consumes one
			// copy and the configured iterator remains on the stack as the result.
			generator.dup();
			compiler.compileToIterator(((ItemChecker)expression).getBaseExpression());
			ExpressionCompiler.visitLineNumber(compiler, generator, expression);
			compiler.generateGetContext();
			generator.invokeInstanceMethod(ClassLiteral<OneToOneMappingIterator>.Value, "setSequence", new java.lang.Class[]
			{
				ClassLiteral<SequenceIterator>.Value,
				ClassLiteral<XPathContext>.Value
			});
		}
	}
}
