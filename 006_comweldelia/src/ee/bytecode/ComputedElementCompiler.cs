namespace com.weldelia.ee.bytecode
{
	using CannotCompileException = com.weldelia.ee.bytecode.util.CannotCompileException;
	using CompilerService = com.weldelia.ee.bytecode.util.CompilerService;
	using Generator = com.weldelia.ee.bytecode.util.Generator;
	using GeneratedMethodInfo = com.weldelia.ee.bytecode.util.GeneratedMethodInfo;
	using LabelInfo = com.weldelia.ee.bytecode.util.LabelInfo;
	using MessageTemplate = com.weldelia.ee.bytecode.util.MessageTemplate;
	using OnEmpty = com.weldelia.ee.bytecode.util.OnEmpty;
	using Callback = com.weldelia.ee.bytecode.util.Callback;
	using Expression = net.sf.saxon.expr.Expression;
	using StringLiteral = net.sf.saxon.expr.StringLiteral;
	using ComputedElement = net.sf.saxon.expr.instruct.ComputedElement;
	using FingerprintedQName = net.sf.saxon.om.FingerprintedQName;
	using NamespaceResolver = net.sf.saxon.om.NamespaceResolver;
	using NameChecker = net.sf.saxon.om.NameChecker;
	using QNameException = net.sf.saxon.om.QNameException;
	using StandardURIChecker = net.sf.saxon.lib.StandardURIChecker;
	using AtomicValue = net.sf.saxon.value.AtomicValue;
	using StringValue = net.sf.saxon.value.StringValue;
	using QNameValue = net.sf.saxon.value.QNameValue;
	using Whitespace = net.sf.saxon.value.Whitespace;
	using System;
	using ikvm.@internal;
	using Type = org.objectweb.asm.Type;


	/// <summary>
	/// ComputedElementCompiler generates bytecode for the compiled form of the
	///  XSLT xsl:element instruction.
	/// </summary>

	public class ComputedElementCompiler : ElementCreatorCompiler
	{

		/// <summary>
		/// pushNodeName method: push the node name onto the stack, either as a QName (if the name is
		///	known statically) or as a string containing the lexical QName (if not).
		///	
		/// Errors that are detected are reported using the same error codes as the interpreted code.
		/// </summary>

		/// <exception cref="CannotCompileException"> </exception>
        protected internal override void pushNodeName(CompilerService compiler, Expression expression)
		{

			ComputedElement compEle = (ComputedElement)expression;

			Expression nameExp = compEle.getNameExp();

			// Get hold of the generator and create some labels.
			Generator gen = compiler.getCurrentGenerator();
			GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();
			LabelInfo notNullEle = methodInfo.newLabel("notNullEle");
			LabelInfo notNullEle2 = methodInfo.newLabel("notNullEle2");
			LabelInfo notNullEle3 = methodInfo.newLabel("notNullEle3");
			LabelInfo uriNotNull = methodInfo.newLabel("uriNotNull");
			LabelInfo notStrInstance = methodInfo.newLabel("notStrInstance");
			LabelInfo notQNameInstance = methodInfo.newLabel("notQNameInstance");
			LabelInfo endCompElem = methodInfo.newLabel("endCompElem");
			LabelInfo end1 = methodInfo.newLabel("end1");
			LabelInfo doneCompElem = methodInfo.newLabel("doneCompElem");
			LabelInfo test1 = methodInfo.newLabel("test1");
			LabelInfo allocLab = methodInfo.newLabel("allocLab");
			LabelInfo notEqual = methodInfo.newLabel("notEqual");
			LabelInfo notEqual2 = methodInfo.newLabel("notEqual2");
			LabelInfo XMLNSTest = methodInfo.newLabel("XMLNSTest");

			int localName = methodInfo.allocateLocal(ClassLiteral<string>.Value);
			int uri = methodInfo.allocateLocal(ClassLiteral<string>.Value);

			// Initialise the URI to null


			gen.pushNull();

			// A null URI means "namespace not yet known". The string path leaves it null so the
			// prefix is resolved later, while the QName path overwrites it.
			gen.storeLocal(uri);
			int prefix = methodInfo.allocateLocal(ClassLiteral<string>.Value);
			int lexicalName = methodInfo.allocateLocal(ClassLiteral<java.lang.CharSequence>.Value);

			// Test the dynamic type for name

			compiler.compileToItem(nameExp);

			gen.checkClass(ClassLiteral<AtomicValue>.Value);



			// ifNonNull consumes the tested value, so a copy is kept. On the empty path the pop
			// discards it before the error is raised.
			gen.dup();

			gen.ifNonNull(notNullEle.label());
			gen.pop();

			// An empty name sequence is an error; the code depends on whether the instruction is
			// XSLT or XQuery.
			compiler.generateDynamicError("Invalid element name (empty sequence)", !compEle.isXSLT() ? "XPTY0004" : "XTDE0820", compEle.getLocation(), false);

			gen.goTo(endCompElem);

			methodInfo.placeLabel(notNullEle);

			// ifNotInstance consumes one copy. The other stays on the stack for both the string
			// path and the QName test at notStrInstance.
			gen.dup();

			// If the dynamic item is not a string, go to notStrInstance label

			gen.ifNotInstance(ClassLiteral<StringValue>.Value, notStrInstance);

			// Convert the value to a string

			gen.invokeInstanceMethod(ClassLiteral<AtomicValue>.Value, "getStringValueCS", new java.lang.Class[0]);

			// Trim whitespace

			gen.invokeStaticMethod(ClassLiteral<Whitespace>.Value,  "trimWhitespace", new java.lang.Class[]{ClassLiteral<java.lang.CharSequence>.Value});

			// The trimmed name is kept in a local so the catch handler can quote it in the error
			// message after the stack has been discarded.
			gen.storeLocal(lexicalName);
			gen.loadLocal(lexicalName);

			// Start of Try block

			LabelInfo tryBegin = methodInfo.newLabel("tryBegin");
			LabelInfo tryEnd = methodInfo.newLabel("tryEnd");
			LabelInfo catchBegin = methodInfo.newLabel("catchBegin");

			// Generate Try/Catch exception label

			gen.visitTryCatchBlock(tryBegin, tryEnd, catchBegin, "net/sf/saxon/om/QNameException");

			methodInfo.placeLabel(tryBegin);

			// Separate out localName into Prefix and LocalName

			gen.invokeStaticMethod(ClassLiteral<NameChecker>.Value, "getQNameParts", 
                new java.lang.Class[] { ClassLiteral<java.lang.CharSequence>.Value }
                );

			// The protected range covers only getQNameParts, so errors raised by the array loads
			// below are not reported as invalid names.
			methodInfo.placeLabel(tryEnd);

			// Store the prefix

			gen.dup();
			gen.push(0); // Push int
			gen.arrayLoad(Type.getType(ClassLiteral<string>.Value));
			gen.storeLocal(prefix);

			// Store the localName

			gen.push(1);
			gen.arrayLoad(Type.getType(ClassLiteral<string>.Value));
			gen.storeLocal(localName);

			// Jump to end

			gen.goTo(test1);

			// Catch begin - generate dynamic error rather than throw an exception.

			methodInfo.placeLabel(catchBegin);

			compiler.generateParameterizedDynamicError(
			    new MessageTemplate(gen, "Invalid element name: <{$1}>", lexicalName),
			    !compEle.isXSLT() ? "XQDY0074" : "XTDE0820", compEle.getLocation(), false
			    );

			//	 Here if the dynamic value is not a string object.
			//	 Can it be a QName?
			//	 If so cast to QName and determine local name, URI and prefix .

			methodInfo.placeLabel(notStrInstance);

			// A QName value is accepted as the name only when the instruction allows it. Otherwise
			// any non-string item is a type error.
			if (compEle.isAllowNameAsQName()) {

				gen.dup();

				gen.ifNotInstance(ClassLiteral<QNameValue>.Value, notQNameInstance);

				// Get the local name
				gen.checkCast(Type.getType(ClassLiteral<QNameValue>.Value));
				// Each getter consumes one reference to the QNameValue. The final getPrefix call
				// uses the last copy, leaving the stack balanced.
				gen.dup();

				gen.invokeInstanceMethod(ClassLiteral<QNameValue>.Value,  "getLocalName", new java.lang.Class[0]);
				gen.storeLocal(localName);

				gen.dup();
				// Get the namespace URI, using an empty string if it is null
				gen.invokeInstanceMethod(ClassLiteral<QNameValue>.Value,  "getNamespaceURI", new java.lang.Class[0]);

				// A QName in no namespace yields a null URI. Storing "" instead keeps the local
				// non-null, so the prefix lookup and the namespace expression below are both
				// skipped for QName input.
				gen.storeLocal(uri);
				gen.loadLocal(uri);
				gen.ifNonNull(notNullEle2.label());
				gen.push("");
				gen.storeLocal(uri);

				methodInfo.placeLabel(notNullEle2);

				// Get the prefix
				gen.invokeInstanceMethod(ClassLiteral<QNameValue>.Value,  "getPrefix", new java.lang.Class[0]);
				gen.storeLocal(prefix);

				gen.loadLocal(prefix);
				gen.push("xmlns");

				// Check if the prefix corresponds to the xmlns namespace
				gen.invokeInstanceMethod(ClassLiteral<string>.Value, "equals", 
                    new java.lang.Class[] {ClassLiteral<java.lang.Object>.Value}
                    );
				gen.ifFalse(notEqual);

				compiler.generateDynamicError("Computed element name has prefix xmlns", "XQDY0096", compEle.getLocation(), false);

				gen.goTo(endCompElem);

				methodInfo.placeLabel(notEqual);

				// The QName path joins the string path with the URI already set, so the prefix
				// lookup there is bypassed.
				gen.goTo(test1);

				methodInfo.placeLabel(notQNameInstance);

				compiler.generateDynamicError("Computed element name has incorrect type", !compEle.isXSLT() ? "XPTY0004" : "XTDE0820", compEle.getLocation(), true);

				gen.goTo(endCompElem);

			} else {
				compiler.generateDynamicError("Computed element name has incorrect type", !compEle.isXSLT() ? "XPTY0004" : "XTDE0820", compEle.getLocation(), true);
				gen.goTo(endCompElem);
			}

			// Here when the name expression successfully evaluated to a string, which is parsed into
			// a prefix and local name.

			methodInfo.placeLabel(test1);

			Expression namespaceExp = compEle.getNamespaceExp();

			if (namespaceExp == null) {

				// Find the namespace associated with the prefix

				// First load the "uri".

				gen.loadLocal(uri);

				gen.ifNonNull(uriNotNull.label());

				// Push the static namespace resolver
				ExpressionCompiler.allocateStatic(compiler, compEle.getNamespaceResolver());

				// Push the local Prefix
				gen.loadLocal(prefix);

				// Parameter Requests Default Namespace
				gen.push(true);

				// Passing true makes an unprefixed name take the default namespace. A null result
				// means the prefix is undeclared.
				gen.invokeInstanceMethod(ClassLiteral<NamespaceResolver>.Value, "getURIForPrefix", 
                    new java.lang.Class[] { ClassLiteral<java.lang.String>.Value, java.lang.Boolean.TYPE }
                );

				gen.dup();

				// On this path the resolved URI is still on the stack and is stored at
				// notNullEle3.
				gen.ifNonNull(notNullEle3.label());

				gen.pop(); // Pops the URI on the top of the stack

				compiler.generateParameterizedDynamicError(
				    new MessageTemplate(gen, "Undeclared prefix in element name: {$1}", prefix), !compEle.isXSLT() ? "XQDY0074" : "XTDE0830", compEle.getLocation(), false
				    );

				gen.goTo(endCompElem);

				methodInfo.placeLabel(notNullEle3);


				// Store the URI resolved from the prefix
				gen.storeLocal(uri);
				methodInfo.placeLabel(uriNotNull);

			} else {

				// Then deal with its namespace in the same way.

				gen.loadLocal(uri);

				// A URI already taken from a QName value wins over the namespace expression, which
				// is then never evaluated.
				gen.ifNonNull(uriNotNull.label());

				// If no URI is known yet, evaluate the namespace expression

				if (namespaceExp is StringLiteral) {
					
					// A literal namespace is pushed as a constant, so it gets no run-time URI
					// validity check.
					gen.push(((StringLiteral) namespaceExp).getStringValue());
					
					gen.storeLocal(uri);

				} else {

					// Evaluate the namespace expression

					compiler.compileToPrimitive(namespaceExp, ClassLiteral<string>.Value, OnEmpty.flr);

					gen.storeLocal(uri);

					// Check that the namespace is a valid URI

					gen.invokeStaticMethod(ClassLiteral<StandardURIChecker>.Value,  "getInstance", new java.lang.Class[0]);
					gen.loadLocal(uri);
					gen.invokeInstanceMethod(ClassLiteral<StandardURIChecker>.Value, "isValidURI", new java.lang.Class[]{ClassLiteral<java.lang.CharSequence>.Value});

					gen.ifTrue(uriNotNull);

					// This code is used whether or not the instruction is XSLT.
					compiler.generateDynamicError("The value of the namespace attribute must be a valid URI", "XTDE0835", compEle.getLocation(), false);
					gen.goTo(endCompElem);
				}


				methodInfo.placeLabel(uriNotNull);

				gen.loadLocal(uri);
				gen.invokeInstanceMethod(ClassLiteral<string>.Value, "length", new java.lang.Class[0]);
				gen.push(0); // Push Int
				gen.ifCmp(Type.getType(java.lang.Integer.TYPE), 154, notEqual2.label());

				// If there is no namespace, use an empty prefix.
				gen.push("");
				// A name in no namespace cannot carry a prefix, so any lexical prefix is dropped
				// when the URI is empty.
				gen.storeLocal(prefix);

				methodInfo.placeLabel(notEqual2);

				// If the prefix is xmlns, replace it
				gen.loadLocal(prefix);
				gen.push("xmlns");
				gen.invokeInstanceMethod(ClassLiteral<string>.Value, "equals", 
                    new java.lang.Class[] { ClassLiteral<java.lang.Object>.Value }
                    );
				// With a namespace expression the URI does not come from the prefix, so an "xmlns"
				// prefix is renamed to "x-xmlns" instead of being rejected as on the QName path.
				gen.ifFalse(doneCompElem);
				gen.push("x-xmlns");
				gen.storeLocal(prefix);

			}

			methodInfo.placeLabel(doneCompElem);

			//
			// Test whether the URI is http://www.w3.org/2000/xmlns/
			//

			gen.loadLocal(uri);
			gen.push("http://www.w3.org/2000/xmlns/");
			gen.invokeInstanceMethod(ClassLiteral<string>.Value, "equals", 
                new java.lang.Class[] { ClassLiteral<java.lang.Object>.Value }
                );

			gen.ifFalse(XMLNSTest);

			// A prefix alone never leads here; only the URI is compared, whatever the prefix.
			compiler.generateParameterizedDynamicError (
			    new MessageTemplate(gen, "Cannot create element in namespace {$1}", uri), !compEle.isXSLT() ? "XQDY0096" : "XTDE0835",
			    compEle.getLocation(), false
			    );
			gen.goTo(endCompElem);

			methodInfo.placeLabel(XMLNSTest);

			// Throw an exception if the namespace is the XML one and the prefix is not xml, or vice versa
			gen.loadLocal(uri);
			gen.push("http://www.w3.org/XML/1998/namespace");
			gen.invokeInstanceMethod(ClassLiteral<string>.Value, "equals", new java.lang.Class[]{ClassLiteral<java.lang.Object>.Value});

			gen.loadLocal(prefix);
			gen.push("xml");
			gen.invokeInstanceMethod(ClassLiteral<string>.Value, "equals", new java.lang.Class[]{ClassLiteral<java.lang.Object>.Value});

			// Raise the error when exactly one of the two tests holds: prefix "xml" with another
			// URI fails, and so does another prefix with the XML namespace.
			gen.ifCmp(Type.getType(java.lang.Boolean.TYPE), 153, allocLab.label()); // Either both or neither of prefix="xml" and namespace="http://www.w3.org/XML/1998/namespace"

			gen.loadLocal(prefix);
			gen.loadLocal(uri);
			gen.push(compEle.isXSLT());
			gen.push(compEle.getLocation().getSystemId());
			gen.push(compEle.getLocation().getLineNumber());
			gen.invokeStaticMethod(ClassLiteral<Callback>.Value, "makeXmlNamespaceException", 
                new java.lang.Class[] { ClassLiteral<java.lang.String>.Value, ClassLiteral<java.lang.String>.Value, java.lang.Boolean.TYPE,
                                        ClassLiteral<java.lang.String>.Value, java.lang.Integer.TYPE });
			// This error is thrown directly rather than reported, so control never falls through
			// into the QName construction.
			gen.throwException();


			//
			// Construct the FingerprintedQName
			//

			methodInfo.placeLabel(allocLab);

			gen.newInstance(ClassLiteral<FingerprintedQName>.Value);

			gen.dup();

			gen.loadLocal(prefix);

			gen.loadLocal(uri);

			gen.invokeInstanceMethod(ClassLiteral<Object>.Value, "toString", new java.lang.Class[0]);

			gen.loadLocal(localName);


			// Arguments are prefix, URI, local name. The constructor consumes the duplicate from
			// the dup above, leaving the new FingerprintedQName as the pushed node name.
			gen.invokeConstructor(ClassLiteral<FingerprintedQName>.Value,  new java.lang.Class[]{ClassLiteral<string>.Value, ClassLiteral<string>.Value, ClassLiteral<string>.Value});

			// Every error path jumps here and skips construction of the name.
			methodInfo.placeLabel(endCompElem);


			// Release locals used
			methodInfo.releaseLocal(localName);
			methodInfo.releaseLocal(uri);
			methodInfo.releaseLocal(prefix);
		}

		/// <summary>
		/// outputNamespaceNodes method has been overridden so we do nothing.
		/// </summary>

		protected internal override void outputNamespaceNodes(CompilerService compiler, Expression expression)
		{
		}

		/// <summary>
		/// Method required by ExpressionCompiler.
		/// </summary>
		/// <exception cref="CannotCompileException"> </exception>
        public override void identifyExpression(CompilerService compiler, Expression expression, string evalMode)
		{
			// The annotation combines a fixed tag with the evaluation mode, e.g. mode "m" gives
			// "ComputedElement-m".
			visitAnnotation(compiler, new java.lang.StringBuilder("ComputedElement-").append(evalMode).toString());
		}
    }

}
