/*
 * Emits JVM bytecode that reads one named attribute of the context item, in two forms.
 * compileToPrimitive leaves the attribute's string value on the stack and runs the caller's
 * OnEmpty code when it is absent. compileToItem leaves either an UntypedAtomicValue or null. Both
 * methods generate the same branches: load the context item from XPathContext, take a fast path
 * for TinyElementImpl that looks the attribute up by fingerprint, and otherwise fall back to a
 * NodeInfo lookup by URI and local name. Every path ends at the exit label with exactly one
 * reference on the stack, so the code after exit can treat them all alike.
 */
using com.weldelia.ee.bytecode.util;
using ikvm.@internal;
using net.sf.saxon.expr;
using net.sf.saxon.om;
using net.sf.saxon.tree.tiny;
using net.sf.saxon.value;

namespace com.weldelia.ee.bytecode
{
	/// <summary> Generates bytecode for an AttributeGetter expression, which returns the value
	/// of a named attribute of the context node.
	/// </summary>
	public class AttributeGetterCompiler : ToItemCompiler
	{
		/// <summary>
		/// Compile to primitive
		/// </summary>
		/// <param name="compiler"></param>
		/// <param name="expression"></param>
		/// <param name="requiredClass"></param>
		/// <param name="onEmpty"></param>
		public override void compileToPrimitive(CompilerService compiler, Expression expression, java.lang.Class requiredClass, OnEmpty onEmpty)
		{

			FingerprintedQName attName = ((AttributeGetter) expression).getAttributeName();
			Generator methodGenerator = compiler.getCurrentGenerator();
			GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();
			ExpressionCompiler.visitLineNumber(compiler, methodGenerator, expression);
			ExpressionCompiler.visitAnnotation(compiler, "AttGetterCompiler - primitive");
			compiler.generateGetContext();
			methodGenerator.invokeInstanceMethod(ClassLiteral<XPathContext>.Value, "getContextItem", new java.lang.Class[0]);
			
			// The exit label joins the fast path, the error path, the non-element path and the
			// general lookup, and each arrives with one String-or-null reference on the stack.
			LabelInfo exit = methodInfo.newLabel("endAttGet");
			int checks = ((AttributeGetter) expression).getRequiredChecks();
			LabelInfo notTinyLabel = methodInfo.newLabel("notTiny");
			
			// If the context item is a TinyTree element node, we can use the special code for it
			methodGenerator.dup();
			// The dup just above is consumed by this instanceof test, so the context item itself
			// stays on the stack for the cast and the call that follow.
			methodGenerator.ifNotInstance(ClassLiteral<TinyElementImpl>.Value, notTinyLabel);
			methodGenerator.checkClass(ClassLiteral<TinyElementImpl>.Value);
			
			// The fingerprint is an int fixed at compile time, so the fast path calls the int
			// overload of getAttributeValue. A null result is treated as an absent attribute after
			// exit.
			methodGenerator.push(attName.getFingerprint());
			
			// String attValue = element.getAttributeValue(fingerprint);
			methodGenerator.invokeInstanceMethod(ClassLiteral<TinyElementImpl>.Value, "getAttributeValue", new java.lang.Class[]{java.lang.Integer.TYPE});
			
			methodGenerator.goTo(exit);
			
			// If the context item is a node, then do the general code
			// if (contextItem instanceof NodeInfo) {... } else error()
			methodInfo.placeLabel(notTinyLabel);
			// Bit 2 of the required checks asks for a run-time test that the context item is a
			// node. When the bit is clear, the item is cast to NodeInfo with no test.
			if ((checks & 2) != 0)
			{
				methodGenerator.dup();
				LabelInfo isNode = methodInfo.newLabel("isNode");
				methodGenerator.ifInstance(ClassLiteral<NodeInfo>.Value, isNode);

	            compiler.generateDynamicError(
	            	"The context item for @"+ attName.getDisplayName() + " is not a node", 
	            	"XPDY0002", expression.getLocation(), false);
				// Replacing the context item with null makes this path reach exit with the same
				// stack shape as the other paths.
				methodGenerator.pop();
				methodGenerator.pushNull();
				methodGenerator.goTo(exit);

				methodInfo.placeLabel(isNode);
			}
			

            // Only elements carry attributes, so the node kind is compared with Type.ELEMENT. A
            // text node, for example, falls through to the pop and pushNull below and yields an
            // empty result.
            methodGenerator.dup();
            methodGenerator.checkClass(ClassLiteral<NodeInfo>.Value);
            methodGenerator.invokeInstanceMethod(ClassLiteral<NodeInfo>.Value, "getNodeKind", new java.lang.Class[0]);
		    LabelInfo isElement = methodInfo.newLabel("isElement");
			methodGenerator.push(net.sf.saxon.type.Type.ELEMENT);
			// 153: branch if equal
			methodGenerator.ifICmp(153, isElement.label());

			methodGenerator.pop();
			methodGenerator.pushNull();
			methodGenerator.goTo(exit);

			methodInfo.placeLabel(isElement);
			// The URI and then the local part are pushed above the context item to match the
			// parameter order of the two-string getAttributeValue overload.
			methodGenerator.push(attName.getURI());
			methodGenerator.push(attName.getLocalPart());
			methodGenerator.invokeInstanceMethod(ClassLiteral<NodeInfo>.Value, "getAttributeValue", new java.lang.Class[]{ClassLiteral<java.lang.String>.Value, ClassLiteral<java.lang.String>.Value});
			methodInfo.placeLabel(exit);
			// At exit, a null means the attribute is absent or the item was not an element. The
			// null is popped and onEmpty emits the caller's replacement code, while a non-null
			// string jumps past it.
			methodGenerator.dup();
			LabelInfo nonNull = methodInfo.newLabel("exists");
			methodGenerator.ifNonNull(nonNull.label());

			methodGenerator.pop();
			onEmpty.generate(methodGenerator);
			methodInfo.placeLabel(nonNull);


		}
		
		/// <summary> Compile to item.
		/// </summary>
		/// <param name="compiler">CompilerService</param>
		/// <param name="expression">the AttributeGetter expression</param>
		public override void compileToItem(CompilerService compiler, Expression expression)
		{
			
			FingerprintedQName attName = ((AttributeGetter) expression).getAttributeName();
			Generator methodGenerator = compiler.getCurrentGenerator();
			GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();
			ExpressionCompiler.visitLineNumber(compiler, methodGenerator, expression);
			ExpressionCompiler.visitAnnotation(compiler, "AttGetterCompiler - item");
			compiler.generateGetContext();
            methodGenerator.invokeInstanceMethod(ClassLiteral<XPathContext>.Value, "getContextItem", new java.lang.Class[0]);

			LabelInfo exit = methodInfo.newLabel("endAttGet");
			int checks = ((AttributeGetter) expression).getRequiredChecks();
			LabelInfo notTinyLabel = methodInfo.newLabel("notTiny");
			
			methodGenerator.dup();
			methodGenerator.ifNotInstance(ClassLiteral<TinyElementImpl>.Value, notTinyLabel);
			methodGenerator.checkClass(ClassLiteral<TinyElementImpl>.Value);
			
			methodGenerator.push(attName.getFingerprint());
			methodGenerator.invokeInstanceMethod(ClassLiteral<TinyElementImpl>.Value, "getAttributeValue", new java.lang.Class[]{java.lang.Integer.TYPE});
			
			// A null from the lookup jumps straight to exit, so an absent attribute stays null and
			// is never wrapped.
			methodGenerator.dup();
			methodGenerator.ifNull(exit.label());
			// Trace of the wrap: the stack starts as [s]. newInstance gives [s, u], dupX1 gives
			// [u, s, u] and swap gives [u, u, s]. The constructor then consumes u and s, leaving
			// only the initialised UntypedAtomicValue u.
			methodGenerator.newInstance(ClassLiteral<UntypedAtomicValue>.Value);
			methodGenerator.dupX1();
			methodGenerator.swap();
			methodGenerator.invokeConstructor(ClassLiteral<UntypedAtomicValue>.Value, new java.lang.Class[]{ClassLiteral<java.lang.CharSequence>.Value});
			methodGenerator.goTo(exit);
			
			methodInfo.placeLabel(notTinyLabel);
			if ((checks & 2) != 0)
			{
				methodGenerator.dup();
				LabelInfo isNode = methodInfo.newLabel("isNode");
				methodGenerator.ifInstance(ClassLiteral<NodeInfo>.Value, isNode);


	            compiler.generateDynamicError(
	            	"The context item for @" + attName.getDisplayName() + " is not a node", 
	            	"XPDY0002", expression.getLocation(), false);
				// As in compileToPrimitive, null stands in for the context item so that this path
				// joins exit with a single reference.
				methodGenerator.pop();
				methodGenerator.pushNull();
				methodGenerator.goTo(exit);
				
				methodInfo.placeLabel(isNode);
			}
			
			
            methodGenerator.dup();
            methodGenerator.checkClass(ClassLiteral<NodeInfo>.Value);
            methodGenerator.invokeInstanceMethod(ClassLiteral<NodeInfo>.Value, "getNodeKind", new java.lang.Class[0]);
		    LabelInfo isElement = methodInfo.newLabel("isElement");
			methodGenerator.push(net.sf.saxon.type.Type.ELEMENT);
			// 153: branch if equal
			methodGenerator.ifICmp(153, isElement.label());

			methodGenerator.pop();
			methodGenerator.pushNull();
			methodGenerator.goTo(exit);
			
			methodInfo.placeLabel(isElement);
			methodGenerator.push(attName.getURI());
			methodGenerator.push(attName.getLocalPart());
			methodGenerator.invokeInstanceMethod(ClassLiteral<NodeInfo>.Value, "getAttributeValue", new java.lang.Class[]{ClassLiteral<java.lang.String>.Value, ClassLiteral<java.lang.String>.Value});
			
			// The general lookup uses the same null test and stack shuffle as the fast path, so
			// both lookups end at exit with either null or an UntypedAtomicValue.
			methodGenerator.dup();
			methodGenerator.ifNull(exit.label());
			
			methodGenerator.newInstance(ClassLiteral<UntypedAtomicValue>.Value);
			methodGenerator.dupX1();
			methodGenerator.swap();
			methodGenerator.invokeConstructor(ClassLiteral<UntypedAtomicValue>.Value, new java.lang.Class[]{ClassLiteral<java.lang.CharSequence>.Value});
			methodGenerator.goTo(exit);
			methodInfo.placeLabel(exit);
		}
	}
}
