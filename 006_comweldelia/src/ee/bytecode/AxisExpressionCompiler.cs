/*
 * Emits code that turns an XPath axis step into a node iterator at run time. compileToIterator
 * loads the context item, guards it against being absent or not a node, and then calls iterate.
 * iterate expects the NodeInfo receiver on the operand stack and adds the axis and an optional
 * node test before calling NodeInfo.iterateAxis. Each instruction goes through a static helper
 * that looks up the matching Generator member on first use, caches the handle in a static field
 * and invokes it on the generator object.
 */
using System;
using IKVM.Runtime;
using com.weldelia.ee.bytecode.util;
using net.sf.saxon.expr;
using net.sf.saxon.pattern;
using net.sf.saxon.type;
namespace com.weldelia.ee.bytecode
{
	public class AxisExpressionCompiler : ToIteratorCompiler
	{
		/// <summary>
		/// Cached handle to Generator.invokeInstanceMethod; it stays null until
		/// invokeInstanceMethod first runs and is reused after that.
		/// </summary>
		internal static MHV<object, java.lang.Class, string, java.lang.Class[]> invokeInstanceMethodSite;
		/// <summary>
		/// Emits the iterateAxis call, so the NodeInfo receiver must already be on top of the
		/// generated stack. The overload depends on the test: iterateAxis(byte) when there is no
		/// real filter, otherwise iterateAxis(byte, NodeTest).
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTableAttribute(new byte[]
	{
		30, 135, 107, 107, 105, 159, 12, 107, 
		104, 105, 159, 35, 127, 0, 133, 127, 
		0, 133, 127, 0, 133, 127, 0, 133, 
		127, 0, 130, 127, 0, 130, 127, 0, 
		130, 139, 159, 15, 133, 105, 103, 114, 
		127, 15, 146
	})]
		public static void iterate(CompilerService compiler, int axis, NodeTest test)
		{
			// Every instruction below is appended to this generator, so the caller's stack state
			// carries straight into this code.
			object current = compiler.getCurrentGenerator();

			ExpressionCompiler.visitAnnotation(compiler, "AxisExpressionCompiler - static method: iterate");
			// A null test and the AnyNodeTest singleton both match every node, so neither needs a
			// NodeTest operand. The check uses reference equality, so only that exact instance
			// takes this path.
			if (test == null || object.ReferenceEquals(test, AnyNodeTest.getInstance()))
			{
				push(current, axis);
				invokeInstanceMethod(current, ikvm.@internal.ClassLiteral<net.sf.saxon.om.NodeInfo>.Value, "iterateAxis", new java.lang.Class[]
				{
					java.lang.Byte.TYPE
				});
			}
			else
			{
				if (test is NodeKindTest)
				{
					// The primitive type picks one of NodeKindTest's shared static instances,
					// which the generated code loads by field name instead of building a new
					// object.
					int type = test.getPrimitiveType();
					push(current, axis);
					// Each case label loads the field named beside it, for example 9 loads
					// DOCUMENT and 13 loads NAMESPACE; the axis pushed just before stays beneath
					// it as the first argument.
					switch (type)
					{
						case 9:
							getStaticField(current, ikvm.@internal.ClassLiteral<net.sf.saxon.pattern.NodeKindTest>.Value, "DOCUMENT", ikvm.@internal.ClassLiteral<net.sf.saxon.pattern.NodeKindTest>.Value);
							break;
						case 1:
							getStaticField(current, ikvm.@internal.ClassLiteral<net.sf.saxon.pattern.NodeKindTest>.Value, "ELEMENT", ikvm.@internal.ClassLiteral<net.sf.saxon.pattern.NodeKindTest>.Value);
							break;
						case 2:
							getStaticField(current, ikvm.@internal.ClassLiteral<net.sf.saxon.pattern.NodeKindTest>.Value, "ATTRIBUTE", ikvm.@internal.ClassLiteral<net.sf.saxon.pattern.NodeKindTest>.Value);
							break;
						case 3:
							getStaticField(current, ikvm.@internal.ClassLiteral<net.sf.saxon.pattern.NodeKindTest>.Value, "TEXT", ikvm.@internal.ClassLiteral<net.sf.saxon.pattern.NodeKindTest>.Value);
							break;
						case 8:
							getStaticField(current, ikvm.@internal.ClassLiteral<net.sf.saxon.pattern.NodeKindTest>.Value, "COMMENT", ikvm.@internal.ClassLiteral<net.sf.saxon.pattern.NodeKindTest>.Value);
							break;
						case 7:
							getStaticField(current, ikvm.@internal.ClassLiteral<net.sf.saxon.pattern.NodeKindTest>.Value, "PROCESSING_INSTRUCTION", ikvm.@internal.ClassLiteral<net.sf.saxon.pattern.NodeKindTest>.Value);
							break;
						case 13:
							getStaticField(current, ikvm.@internal.ClassLiteral<net.sf.saxon.pattern.NodeKindTest>.Value, "NAMESPACE", ikvm.@internal.ClassLiteral<net.sf.saxon.pattern.NodeKindTest>.Value);
							break;
						default:
							// Any other kind throws AssertionError while the code is being
							// generated, so no incomplete call is left in the output.
							throw new java.lang.AssertionError();
					}
					invokeInstanceMethod(current, ikvm.@internal.ClassLiteral<net.sf.saxon.om.NodeInfo>.Value, "iterateAxis", new java.lang.Class[]
					{
						java.lang.Byte.TYPE, 
						ikvm.@internal.ClassLiteral<net.sf.saxon.pattern.NodeTest>.Value
					});
				}
				else
				{
					// For other node tests, allocateStatic is used to supply the test object,
					// because the iterateAxis(byte, NodeTest) call that follows needs it after the
					// axis.
					push(current, axis);
					ExpressionCompiler.allocateStatic(compiler, test);
					showMessage(current, compiler, "calling iterateAxis");
					invokeInstanceMethod(current, ikvm.@internal.ClassLiteral<net.sf.saxon.om.NodeInfo>.Value, "iterateAxis", new java.lang.Class[]
					{
						java.lang.Byte.TYPE, 
						ikvm.@internal.ClassLiteral<net.sf.saxon.pattern.NodeTest>.Value
					});
					showMessage(current, compiler, "returning axis iterator");
				}
			}
		}
		/// <summary>
		/// Builds the full axis step: it fetches the context item, raises XPDY0002 if it is absent
		/// and XPTY0004 if it is not a node, and then leaves the result of iterateAxis on the
		/// stack.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.ThrowsAttribute(new string[]
	{
		"com.weldelia.ee.bytecode.util.CannotCompileException"
	})]
		[IKVM.Attributes.LineNumberTableAttribute(new byte[]
	{
		159, 164, 109, 140, 103, 103, 108, 107, 
		102, 127, 3, 99, 112, 109, 109, 102, 
		145, 127, 28, 136, 109, 109, 127, 1, 
		109, 109, 109, 109, 159, 2, 104, 111, 
		104, 104, 145, 104, 107, 127, 28, 104, 
		98, 111, 136, 100, 138
	})]
		public override void compileToIterator(CompilerService compiler, Expression expression)
		{
			// The axis is narrowed to a signed byte and widened back to int, so push receives the
			// same value that the byte parameter of iterateAxis will take.
			int axis = (sbyte)((AxisExpression)expression).getAxis();
			NodeTest nextTest = ((AxisExpression)expression).getNodeTest();
			object generator = compiler.getCurrentGenerator();
			GeneratedMethodInfo currentMethod = compiler.getCurrentMethod();
			ExpressionCompiler.visitLineNumber(compiler, generator, expression);
			ExpressionCompiler.visitAnnotation(compiler, "AxisExpressionCompiler - iterate");
			// Loads the XPathContext and replaces it with its context item, which becomes the
			// receiver that iterate needs.
			compiler.generateGetContext();
			invokeInstanceMethod(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.expr.XPathContext>.Value, "getContextItem", new java.lang.Class[0]);
			LabelInfo finalEndStart = null;
			if (((AxisExpression)expression).isContextPossiblyUndefined())
			{
				LabelInfo argEvalStart = currentMethod.newLabel("lab");
				finalEndStart = currentMethod.newLabel("endAxis");
				// ifNonNull consumes the value it tests, so dup keeps a copy of the context item
				// for the steps that follow.
				dup(generator);
				ifNonNull(generator, argEvalStart.label());
				// Reached only when the context item is null; a non-null item jumps over this to
				// argEvalStart.
				compiler.generateDynamicError("The context item for axis step " + expression.toString() + " is absent", "XPDY0002", expression.getLocation(), false);
				currentMethod.placeLabel(argEvalStart);
			}
			TypeHierarchy th = compiler.getConfiguration().getTypeHierarchy();
			ItemType what = ((AxisExpression)expression).getContextItemType();
			// When the static type is unknown or not known to be a node, the cast could fail at
			// run time, so it is guarded.
			if (what == null || !th.isSubType(((AxisExpression)expression).getContextItemType(), AnyNodeTest.getInstance()))
			{
				var endTryAxisExprStart = currentMethod.newLabel("endTryAxisExpr");
				LabelInfo tryAxisStart = currentMethod.newLabel("L0");
				LabelInfo tryAxisEnd = currentMethod.newLabel("L1");
				LabelInfo tryCatchStart = currentMethod.newLabel("L2");
				// The protected range runs from L0 to L1 and includes the checkClass cast, so a
				// ClassCastException from a non-node item jumps to L2.
				visitTryCatchBlock(generator, tryAxisStart, tryAxisEnd, tryCatchStart, "java/lang/ClassCastException");
				currentMethod.placeLabel(tryAxisStart);
				checkClass(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.om.NodeInfo>.Value);
				iterate(compiler, axis, nextTest);
				currentMethod.placeLabel(tryAxisEnd);
				// A successful iteration skips the handler and continues at endTryAxisExpr with
				// the iterator on the stack.
				goTo(generator, endTryAxisExprStart.label());
				currentMethod.placeLabel(tryCatchStart);
				ExpressionCompiler.visitAnnotation(compiler, "Catch");
				// Handler body: turns the cast failure into an XPTY0004 dynamic error that names
				// the expression.
				compiler.generateDynamicError("The context item for axis step " + expression.toString() + " is not a node", "XPTY0004", expression.getLocation(), true);
				currentMethod.placeLabel(endTryAxisExprStart);
			}
			else
			{
				// The type hierarchy shows the context item is always a node, so the cast is
				// emitted without a handler.
				checkClass(generator, ikvm.@internal.ClassLiteral<net.sf.saxon.om.NodeInfo>.Value);
				iterate(compiler, axis, nextTest);
			}
			if (finalEndStart != null)
			{
				currentMethod.placeLabel(finalEndStart);
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTableAttribute((ushort)18)]
		public AxisExpressionCompiler()
		{
		}
		/// <summary>
		/// Shared by every lookup in this class and created on first request in getCallerID.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		private static ikvm.@internal.CallerID callerID;
		/// <summary>
		/// Handles to the Generator methods named in each field; each one is filled in on first use
		/// by the helper of the same name.
		/// </summary>
		internal static MHV<object> dupSite;
		internal static MHV<object, object> ifNonNullSite;
		internal static MHV<object, LabelInfo, LabelInfo, LabelInfo, string> visitTryCatchBlockSite;
		internal static MHV<object, java.lang.Class> checkClassSite;
		internal static MHV<object, object> goToSite;
		internal static MHV<object, int> pushSite;
		internal static MHV<object, java.lang.Class, string, java.lang.Class> getStaticFieldSite;
		internal static MHV<object, CompilerService, string> showMessageSite;
		/// <summary>
		/// Each helper follows this pattern: look up the Generator member by name and signature if
		/// not yet cached, then invoke it with the generator object as the receiver.
		/// </summary>
		internal static void invokeInstanceMethod(object @this, java.lang.Class type, string name, java.lang.Class[] @params)
		{
			if (invokeInstanceMethodSite is null)
			{
				invokeInstanceMethodSite = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class, string, java.lang.Class[]>>(5, "com.weldelia.ee.bytecode.util.Generator", "invokeInstanceMethod", "(Ljava.lang.Class;Ljava.lang.String;[Ljava.lang.Class;)V", getCallerID());
			}
			invokeInstanceMethodSite.Invoke(@this, type, name, @params);
		}
		/// <summary>
		/// Lazily creates a single CallerIDImpl and returns it for every later lookup.
		/// </summary>
		internal static ikvm.@internal.CallerID getCallerID()
		{
			if (callerID is null)
				callerID = new CallerIDImpl();
			return callerID;
		}
		internal static void dup(object @this)
		{
			if (dupSite is null)
			{
				dupSite = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object>>(5, "com.weldelia.ee.bytecode.util.Generator", "dup", "()V", getCallerID());
			}
			dupSite.Invoke(@this);
		}
		internal static void ifNonNull(object @this, object endif)
		{
			if (ifNonNullSite is null)
			{
				ifNonNullSite = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "ifNonNull", "(Lorg.objectweb.asm.Label;)V", getCallerID());
			}
			ifNonNullSite.Invoke(@this, endif);
		}
		internal static void visitTryCatchBlock(object @this, LabelInfo tStart, LabelInfo tEnd, LabelInfo handler, string exClassName)
		{
			if (visitTryCatchBlockSite is null)
			{
				visitTryCatchBlockSite = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, LabelInfo, LabelInfo, LabelInfo, string>>(5, "com.weldelia.ee.bytecode.util.Generator", "visitTryCatchBlock", "(Lcom.weldelia.ee.bytecode.util.LabelInfo;Lcom.weldelia.ee.bytecode.util.LabelInfo;Lcom.weldelia.ee.bytecode.util.LabelInfo;Ljava.lang.String;)V", getCallerID());
			}
			visitTryCatchBlockSite.Invoke(@this, tStart, tEnd, handler, exClassName);
		}
		internal static void checkClass(object @this, java.lang.Class classOfValue)
		{
			if (checkClassSite is null)
			{
				checkClassSite = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "checkClass", "(Ljava.lang.Class;)V", getCallerID());
			}
			checkClassSite.Invoke(@this, classOfValue);
		}
		internal static void goTo(object @this, object final1)
		{
			if (goToSite is null)
			{
				goToSite = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, object>>(5, "com.weldelia.ee.bytecode.util.Generator", "goTo", "(Lorg.objectweb.asm.Label;)V", getCallerID());
			}
			goToSite.Invoke(@this, final1);
		}
		internal static void push(object @this, int i)
		{
			if (pushSite is null)
			{
				pushSite = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, int>>(5, "com.weldelia.ee.bytecode.util.Generator", "push", "(I)V", getCallerID());
			}
			pushSite.Invoke(@this, i);
		}
		internal static void getStaticField(object @this, java.lang.Class type, string name, java.lang.Class field)
		{
			if (getStaticFieldSite is null)
			{
				getStaticFieldSite = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, java.lang.Class, string, java.lang.Class>>(5, "com.weldelia.ee.bytecode.util.Generator", "getStaticField", "(Ljava.lang.Class;Ljava.lang.String;Ljava.lang.Class;)V", getCallerID());
			}
			getStaticFieldSite.Invoke(@this, type, name, field);
		}
		internal static void showMessage(object @this, CompilerService p, string contextM)
		{
			if (showMessageSite is null)
			{
				showMessageSite = ByteCodeHelper.DynamicBinderMemberLookup<MHV<object, CompilerService, string>>(5, "com.weldelia.ee.bytecode.util.Generator", "showMessage", "(Lcom.weldelia.ee.bytecode.util.CompilerService;Ljava.lang.String;)V", getCallerID());
			}
			showMessageSite.Invoke(@this, p, contextM);
		}
		private sealed class CallerIDImpl : ikvm.@internal.CallerID
		{
			internal CallerIDImpl()
			{
			}
		}
	}
}
