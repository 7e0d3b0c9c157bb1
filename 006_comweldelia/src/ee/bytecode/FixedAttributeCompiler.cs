/*
 * Generates bytecode for an attribute constructor whose name is fixed at compile time, in two
 * forms. One form passes the attribute straight to the current Saxon Receiver; the other builds a
 * parentless Orphan node as an item. Both emit the attribute's string value from the select
 * expression and then emit validation code chosen at compile time: either a check against a given
 * simple type through validateContent, or a call to Configuration.validateAttribute when the
 * validation action is 1 or 2. The two static helpers assume an operand-stack shape laid down by
 * their caller, and they leave the stack in the shape that the next emitted call needs.
 */
using System;
using com.weldelia.ee.bytecode.util;
using ikvm.@internal;
using ikvm.runtime;
using IKVM.Attributes;
using net.sf.saxon;
using net.sf.saxon.expr;
using net.sf.saxon.expr.instruct;
using net.sf.saxon.expr.parser;
using net.sf.saxon.lib;
using net.sf.saxon.om;
using net.sf.saxon.trans;
using net.sf.saxon.tree.util;
using net.sf.saxon.type;
using net.sf.saxon.value;
using Configuration = net.sf.saxon.Configuration;
using Location = net.sf.saxon.expr.parser.Location;
using Receiver = net.sf.saxon.@event.Receiver;
using NodeInfo = net.sf.saxon.om.NodeInfo;
using NodeName = net.sf.saxon.om.NodeName;
using Orphan = net.sf.saxon.tree.util.Orphan;
using BuiltInAtomicType = net.sf.saxon.type.BuiltInAtomicType;
using ValidationException = net.sf.saxon.type.ValidationException;
using Generator = com.weldelia.ee.bytecode.util.Generator;

namespace com.weldelia.ee.bytecode
{
	public class FixedAttributeCompiler : ToPushCompiler
	{
		/// <summary>
		/// Emits validation for the attribute value on top of the operand stack and leaves the
		/// value there. With a schema type, validateContent checks the value, and a non-null
		/// failure result jumps to code raising XTTE1540. With action 1 or 2, the type returned by
		/// validateAttribute replaces the slot two below the value. Any other case emits nothing. A
		/// non-null nodeName is used as a constant; when it is null, the name is read from local
		/// nodeNameVar.
		/// </summary>
		protected internal static void generateAttributeValidationPushCode(CompilerService compiler, ValidatingInstruction instr, NodeName nodeName, int nodeNameVar)
		{
			Generator currentGenerator = compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			if (instr.getSchemaType() != null)
			{
				// The dup, the pushed type and the swap turn the stack into value, schemaType,
				// value, so the call consumes one copy and the original stays for the caller.
				currentGenerator.dup();
				ExpressionCompiler.allocateStatic(compiler, instr.getSchemaType());
				currentGenerator.swap();
				ExpressionCompiler.allocateStatic(compiler, DummyNamespaceResolver.getInstance());
				ExpressionCompiler.allocateStatic(compiler, compiler.getConfiguration().getConversionRules());
				currentGenerator.invokeInstanceMethod(ClassLiteral<SimpleType>.Value, "validateContent", new java.lang.Class[3]
				{
					ClassLiteral<java.lang.CharSequence>.Value,
					ClassLiteral<NamespaceResolver>.Value,
					ClassLiteral<ConversionRules>.Value
				});
				LabelInfo labelInfo = currentMethod.newLabel("valFail");
				LabelInfo labelInfo2 = currentMethod.newLabel("valSuccess");
				// validateContent returns null on success. ifNonNull pops the result, so both
				// paths reach valSuccess with only the value left on the stack.
				currentGenerator.ifNonNull(labelInfo.label());
				currentGenerator.goTo(labelInfo2.label());
				currentMethod.placeLabel(labelInfo);
				compiler.generateDynamicError("Invalid attribute", "XTTE1540", ((Expression)instr).getLocation(), true);
				currentMethod.placeLabel(labelInfo2);
				currentGenerator.showMessage(compiler, "Attribute validation succeeded");
			}
			else if (instr.getValidationAction() == 1 || instr.getValidationAction() == 2)
			{
				// Stack trace: the value becomes value, config, value after the swap. Then the
				// QName is swapped under the value and the action pushed, so validateAttribute
				// runs on the configuration with name, value and action.
				currentGenerator.dup();
				ExpressionCompiler.allocateStatic(compiler, compiler.getConfiguration());
				currentGenerator.swap();
				if (nodeName == null)
				{
					currentGenerator.loadLocal(nodeNameVar);
				}
				else
				{
					ExpressionCompiler.allocateStatic(compiler, nodeName);
				}
				currentGenerator.invokeInstanceMethod(ClassLiteral<NodeName>.Value, "getStructuredQName", new java.lang.Class[0]);
				currentGenerator.swap();
				currentGenerator.push(instr.getValidationAction());
				LabelInfo labelInfo = currentMethod.newLabel("L0");
				LabelInfo labelInfo2 = currentMethod.newLabel("L1");
				LabelInfo labelInfo3 = currentMethod.newLabel("L2");
				// The protected range covers only the validateAttribute call between L0 and L1.
				// Handler L2 receives a thrown ValidationException.
				currentGenerator.visitTryCatchBlock(labelInfo, labelInfo2, labelInfo3, "net/sf/saxon/type/ValidationException");
				currentMethod.placeLabel(labelInfo);
				currentGenerator.invokeInstanceMethod(ClassLiteral<Configuration>.Value, "validateAttribute", new java.lang.Class[3]
				{
					ClassLiteral<StructuredQName>.Value,
					ClassLiteral<java.lang.CharSequence>.Value,
					java.lang.Integer.TYPE
				});
				currentMethod.placeLabel(labelInfo2);
				// Reorders the stack after validateAttribute. Starting from receiver, name,
				// UNTYPED_ATOMIC, value, type, dupX2 gives receiver, name, type, UNTYPED_ATOMIC,
				// value, type. The pop, swap and pop then leave receiver, name, type, value, so
				// the returned type takes the placeholder's slot.
				currentGenerator.dupX2();
				currentGenerator.pop();
				currentGenerator.swap();
				currentGenerator.pop();
				LabelInfo labelInfo4 = currentMethod.newLabel("end");
				// Jumps past the handler so the normal path does not fall into the throw code.
				currentGenerator.goTo(labelInfo4);
				currentMethod.placeLabel(labelInfo3);
				// The handler wraps the caught exception as an XPathException. It then sets the
				// error code, the location and the type-error flag, each through a dup followed by
				// a call that consumes that copy, before throwing the remaining reference.
				currentGenerator.invokeStaticMethod(ClassLiteral<XPathException>.Value, "makeXPathException", new java.lang.Class[1]
				{
					ClassLiteral<java.lang.Exception>.Value
				});
				currentGenerator.dup();
				// Action 1 selects XTTE1510; any other action, which here can only be 2, selects
				// XTTE1515.
				currentGenerator.push(instr.getValidationAction() != 1 ? "XTTE1515" : "XTTE1510");
				currentGenerator.invokeInstanceMethod(ClassLiteral<XPathException>.Value, "maybeSetErrorCode", new java.lang.Class[1]
				{
					ClassLiteral<java.lang.String>.Value
				});
				currentGenerator.dup();
				ExpressionCompiler.allocateStatic(compiler, ((Expression)instr).getLocation());
				currentGenerator.invokeInstanceMethod(ClassLiteral<XPathException>.Value, "maybeSetLocation", new java.lang.Class[1]
				{
					ClassLiteral<Location>.Value
				});
				currentGenerator.dup();
				currentGenerator.push(true);
				currentGenerator.invokeInstanceMethod(ClassLiteral<XPathException>.Value, "setIsTypeError", new java.lang.Class[1]
				{
					java.lang.Boolean.TYPE
				});
				currentGenerator.throwException();
				currentMethod.placeLabel(labelInfo4);
			}
		}

		/// <summary>
		/// Emits validation for an Orphan attribute node on top of the stack and sets its type
		/// annotation, leaving the orphan on the stack as the result item. A namespace-sensitive
		/// schema type gets only code raising XTTE1545.
		/// </summary>
		internal static void validateOrphanAttribute(CompilerService compiler, AttributeCreator instr)
		{
			Generator currentGenerator = compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			if (instr.getSchemaType() != null)
			{
				if (instr.getSchemaType().isNamespaceSensitive())
				{
					compiler.generateDynamicError("Cannot validate a parentless attribute whose content is namespace-sensitive", "XTTE1545", instr.getLocation(), true);
				}
				else
				{
					// The orphan is duplicated and its string value is read, so validateContent
					// sees the text while the node stays below to be annotated afterwards.
					currentGenerator.dup();
					currentGenerator.invokeInstanceMethod(ClassLiteral<NodeInfo>.Value, "getStringValueCS", new java.lang.Class[0]);
					ExpressionCompiler.allocateStatic(compiler, instr.getSchemaType());
					currentGenerator.swap();
					ExpressionCompiler.allocateStatic(compiler, DummyNamespaceResolver.getInstance());
					ExpressionCompiler.allocateStatic(compiler, compiler.getConfiguration().getConversionRules());
					currentGenerator.invokeInstanceMethod(ClassLiteral<SimpleType>.Value, "validateContent", new java.lang.Class[3]
					{
						ClassLiteral<java.lang.CharSequence>.Value,
						ClassLiteral<NamespaceResolver>.Value,
						ClassLiteral<ConversionRules>.Value
					});
					LabelInfo labelInfo = currentMethod.newLabel("valFail");
					LabelInfo labelInfo2 = currentMethod.newLabel("valSuccess");
					currentGenerator.ifNonNull(labelInfo.label());
					currentGenerator.goTo(labelInfo2.label());
					currentMethod.placeLabel(labelInfo);
					compiler.generateDynamicError("Invalid attribute", "XTTE1540", instr.getLocation(), true);
					currentMethod.placeLabel(labelInfo2);
					currentGenerator.showMessage(compiler, "Attribute validation succeeded");
					// After success, the duplicate orphan is annotated with the compile-time
					// schema type, and setTypeAnnotation consumes that copy.
					currentGenerator.dup();
					ExpressionCompiler.allocateStatic(compiler, instr.getSchemaType());
					currentGenerator.invokeInstanceMethod(ClassLiteral<Orphan>.Value, "setTypeAnnotation", new java.lang.Class[1]
					{
						ClassLiteral<SchemaType>.Value
					});
				}
			}
			else if (instr.getValidationAction() == 1 || instr.getValidationAction() == 2)
			{
				// Three copies of the orphan are needed. After the config push, swap and dup, the
				// stack is o, o, config, o, o. getNameCode and getStringValueCS each consume one
				// top copy, with a swap between them. The integer-name-code form of
				// validateAttribute then leaves o, o, type, and setTypeAnnotation consumes the
				// second copy.
				currentGenerator.dup();
				currentGenerator.dup();
				ExpressionCompiler.allocateStatic(compiler, compiler.getConfiguration());
				currentGenerator.swap();
				currentGenerator.dup();
				currentGenerator.invokeInstanceMethod(ClassLiteral<NodeInfo>.Value, "getNameCode", new java.lang.Class[0]);
				currentGenerator.swap();
				currentGenerator.invokeInstanceMethod(ClassLiteral<NodeInfo>.Value, "getStringValueCS", new java.lang.Class[0]);
				currentGenerator.push(instr.getValidationAction());
				currentGenerator.invokeInstanceMethod(ClassLiteral<Configuration>.Value, "validateAttribute", new java.lang.Class[3]
				{
					java.lang.Integer.TYPE,
					ClassLiteral<java.lang.CharSequence>.Value,
					java.lang.Integer.TYPE
				});
				currentGenerator.invokeInstanceMethod(ClassLiteral<Orphan>.Value, "setTypeAnnotation", new java.lang.Class[1]
				{
					ClassLiteral<SchemaType>.Value
				});
			}
			else
			{
				// Without validation the orphan still gets an annotation: the schema type if there
				// is one, otherwise null.
				currentGenerator.dup();
				if (instr.getSchemaType() != null)
				{
					ExpressionCompiler.allocateStatic(compiler, instr.getSchemaType());
				}
				else
				{
					currentGenerator.pushNull();
				}
				currentGenerator.invokeInstanceMethod(ClassLiteral<Orphan>.Value, "setTypeAnnotation", new java.lang.Class[1]
				{
					ClassLiteral<SchemaType>.Value
				});
			}
		}

		/// <summary>
		/// Pushes the fixed attribute name as a static constant; compileToItem uses it as the
		/// argument of setNodeName.
		/// </summary>
		[Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		private void pushNodeName(CompilerService compiler, Expression expression)
		{
			ExpressionCompiler.allocateStatic(compiler, ((FixedAttribute)expression).getAttributeName());
		}

		public FixedAttributeCompiler()
		{
		}

		/// <summary>
		/// Builds the arguments of Receiver.attribute in order: receiver, name, type and value.
		/// Validation runs between the value and the location, and the options come last, giving
		/// five arguments.
		/// </summary>
		[Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		public override void compileToPush(CompilerService compiler, Expression expression)
		{
			Generator currentGenerator = compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			FixedAttribute instr = (FixedAttribute)expression;
			Expression select = instr.getSelect();
			ExpressionCompiler.visitLineNumber(compiler, currentGenerator, expression);
			// Because the name is fixed, it can be evaluated with a null context during
			// compilation and embedded as a static constant.
			NodeName nodeName = instr.evaluateNodeName(null);
			int options = instr.getOptions();
			Location location = instr.getLocation();
			compiler.generateGetReceiver();
			ExpressionCompiler.allocateStatic(compiler, nodeName);
			// The type slot holds UNTYPED_ATOMIC when no schema type is given. Validation with
			// action 1 or 2 may replace it with the type returned by validateAttribute.
			if (instr.getSchemaType() != null)
			{
				ExpressionCompiler.allocateStatic(compiler, instr.getSchemaType());
			}
			else
			{
				currentGenerator.getStaticField(ClassLiteral<BuiltInAtomicType>.Value, "UNTYPED_ATOMIC", ClassLiteral<BuiltInAtomicType>.Value);
			}
			// The select expression is compiled to a CharSequence on the stack, with OnEmpty.flq
			// governing an empty result.
			compiler.compileToPrimitive(select, ClassLiteral<java.lang.CharSequence>.Value, OnEmpty.flq);
			// Passing -1 is harmless here because nodeName is non-null, so the local variable is
			// never read.
			generateAttributeValidationPushCode(compiler, instr, nodeName, -1);
			// The value is whitespace-collapsed only when the name's fingerprint equals this
			// constant. collapseWhitespace consumes and returns a CharSequence, so the stack shape
			// is kept.
			if (nodeName.getFingerprint() == 388)
			{
				currentGenerator.invokeStaticMethod(ClassLiteral<Whitespace>.Value, "collapseWhitespace", new java.lang.Class[1]
				{
					ClassLiteral<java.lang.CharSequence>.Value
				});
			}
			ExpressionCompiler.allocateStatic(compiler, location);
			currentGenerator.push(options);
			currentGenerator.invokeInstanceMethod(ClassLiteral<Receiver>.Value, "attribute", new java.lang.Class[5]
			{
				ClassLiteral<NodeName>.Value,
				ClassLiteral<SimpleType>.Value,
				ClassLiteral<java.lang.CharSequence>.Value,
				ClassLiteral<Location>.Value,
				java.lang.Integer.TYPE
			});
		}

		[Throws(new string[] { "com.weldelia.ee.bytecode.util.CannotCompileException" })]
		public override void compileToItem(CompilerService compiler, Expression expression)
		{
			Generator currentGenerator = compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			compiler.generateGetContext();
			currentGenerator.invokeInstanceMethod(ClassLiteral<XPathContext>.Value, "getConfiguration", new java.lang.Class[0]);
			int local = currentMethod.allocateLocal(ClassLiteral<Configuration>.Value);
			currentGenerator.storeLocal(local);
			FixedAttribute instr = (FixedAttribute)expression;
			Expression select = instr.getSelect();
			currentGenerator.newInstance(ClassLiteral<Orphan>.Value);
			currentGenerator.dup();
			ExpressionCompiler.allocateStatic(compiler, compiler.getConfiguration());
			currentGenerator.invokeConstructor(ClassLiteral<Orphan>.Value, new java.lang.Class[1]
			{
				ClassLiteral<Configuration>.Value
			});
			currentGenerator.dup();
			currentGenerator.push(2);
			currentGenerator.invokeInstanceMethod(ClassLiteral<Orphan>.Value, "setNodeKind", new java.lang.Class[1]
			{
				java.lang.Short.TYPE
			});
			currentGenerator.dup();
			pushNodeName(compiler, expression);
			currentGenerator.invokeInstanceMethod(ClassLiteral<Orphan>.Value, "setNodeName", new java.lang.Class[1]
			{
				ClassLiteral<NodeName>.Value
			});
			currentGenerator.dup();
			// setStringValue consumes the duplicate and the value, leaving the orphan on top, as
			// validateOrphanAttribute expects.
			compiler.compileToPrimitive(select, ClassLiteral<java.lang.CharSequence>.Value, OnEmpty.flq);
			currentGenerator.invokeInstanceMethod(ClassLiteral<Orphan>.Value, "setStringValue", new java.lang.Class[1]
			{
				ClassLiteral<java.lang.CharSequence>.Value
			});
			validateOrphanAttribute(compiler, instr);
		}
	}
}
