namespace com.weldelia.ee.bytecode
{
	using ikvm.@internal;

	using net.sf.saxon.expr;
	using net.sf.saxon.om;
	using net.sf.saxon.expr.instruct;
	using net.sf.saxon.value;

	using ByteCodeEmitter = com.weldelia.ee.bytecode.util.ByteCodeEmitter;
	using CannotCompileException = com.weldelia.ee.bytecode.util.CannotCompileException;
	using CompilerService = com.weldelia.ee.bytecode.util.CompilerService;
	using GeneratedMethodInfo = com.weldelia.ee.bytecode.util.GeneratedMethodInfo;
	using Generator = com.weldelia.ee.bytecode.util.Generator;
	using LabelInfo = com.weldelia.ee.bytecode.util.LabelInfo;
	using OnEmpty = com.weldelia.ee.bytecode.util.OnEmpty;


	/// <summary>
	/// Abstract superclass for compiling calls of name(), local-name(), namespace-uri(), prefix().
	/// </summary>
public abstract class NodePropertyCompiler : ToStringCompiler {
	

		/// <summary>
		/// The name of the method to invoke on the node: <i>getLocalPart</i>, <i>getURI</i>, or <i>getPrefix</i>
		/// </summary>
		protected internal string methodName;
	
    /// <summary>
    /// Generate code to evaluate the expression, returning the result as
    /// a primitive string
    /// </summary>
    ///
    public override void compileToPrimitive(CompilerService compiler, Expression expression, global::java.lang.Class requiredClass, OnEmpty onEmpty)
    {
        global::com.weldelia.ee.bytecode.util.Generator code = compiler.getCurrentGenerator();
        GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();
        LabelInfo finish = methodInfo.newLabel("nameReturn");
        SystemFunctionCall call = (SystemFunctionCall)expression;
        compiler.compileToItem(call.getArg(0));
        // Must come before the cast and the method call, which both need a non-null node on the
        // stack; the empty path joins at finish.
        returnZeroLengthStringIfNull(call.getArg(0), code, methodInfo, finish, 0);
        code.checkClass(ClassLiteral<NodeInfo>.Value);
        // methodName is set by each subclass and must name a no-argument string-returning method
        // of NodeInfo.
        code.invokeInstanceMethod(ClassLiteral<NodeInfo>.Value, methodName, new global::java.lang.Class[0]);
        methodInfo.placeLabel(finish);
    }
}
}
