namespace com.weldelia.ee.bytecode
{
	using ikvm.@internal;

	using net.sf.saxon.expr;
	using net.sf.saxon.expr.instruct;
	using net.sf.saxon.value;

	using CannotCompileException = com.weldelia.ee.bytecode.util.CannotCompileException;
	using CompilerService = com.weldelia.ee.bytecode.util.CompilerService;
	using GeneratedMethodInfo = com.weldelia.ee.bytecode.util.GeneratedMethodInfo;
	using Generator = com.weldelia.ee.bytecode.util.Generator;
	using LabelInfo = com.weldelia.ee.bytecode.util.LabelInfo;
	using OnEmpty = com.weldelia.ee.bytecode.util.OnEmpty;
	using Item = net.sf.saxon.om.Item;


	/// <summary>
	/// Handles compilation of the normalize-space() function, both in normalize-space(str) and in
	/// normalize-space() form.
	/// </summary>
public class NormalizeSpaceCompiler : ToStringCompiler {
private void formInputString(CompilerService compiler, Expression expression, global::java.lang.Class requiredClass, SystemFunctionCall call, Generator code, GeneratedMethodInfo methodInfo)
{
    // normalize-space() with no argument works on the context item.
    if(call.getArity() == 0)
    {
        LabelInfo nonNull = methodInfo.newLabel("nonNull");
        compiler.generateGetContext();
        code.invokeInstanceMethod(ClassLiteral<XPathContext>.Value, "getContextItem", new global::java.lang.Class[0]);
        // The duplicate is consumed by the null test, leaving the item for getStringValueCS. On
        // the null path it is popped before raising XPDY0002.
        code.dup();
        code.ifNonNull(nonNull.label());
        code.pop();
        compiler.generateDynamicError("Context item for normalize-space() is absent", "XPDY0002", expression.getLocation(), false);
        methodInfo.placeLabel(nonNull);
        code.invokeInstanceMethod(ClassLiteral<Item>.Value, "getStringValueCS", new global::java.lang.Class[0]);
        if(requiredClass == ClassLiteral<string>.Value)
        {
            code.invokeInstanceMethod(ClassLiteral<global::java.lang.CharSequence>.Value, "toString", new global::java.lang.Class[0]);
        }
    }
    else
    {
        // An empty argument becomes a zero-length string, so normalize-space(()) yields "".
        compiler.compileToPrimitive(call.getArg(0), ClassLiteral<global::java.lang.CharSequence>.Value, OnEmpty.RETURN_ZLS);
        if(requiredClass == ClassLiteral<string>.Value)
        {
            code.invokeInstanceMethod(ClassLiteral<global::java.lang.CharSequence>.Value, "toString", new global::java.lang.Class[0]);
        }
    }
}

public NormalizeSpaceCompiler()
    {
    }

    ///<summary>Compile a call on normalizespace to produce a primitive output
    ///</summary>
    /// <param name="compiler">the CompilerService providing global services</param>
    /// <param name="expression">the expression to be compiled</param>
    /// <param name="onEmpty">the result to be returned in case the expression has no value</param>
    /// <param name="requiredClass">the class to be returned: for example Boolean,
    /// String, Float</param>
    public override void compileToPrimitive
        (CompilerService compiler, Expression expression, global::java.lang.Class requiredClass, OnEmpty onEmpty)
    {
        SystemFunctionCall call = (SystemFunctionCall)expression;
        global::com.weldelia.ee.bytecode.util.Generator code = compiler.getCurrentGenerator();
        GeneratedMethodInfo methodInfo = compiler.getCurrentMethod();
        ExpressionCompiler.visitAnnotation(compiler, "NormalizeSpace-str");
        formInputString(compiler, expression, requiredClass, call, code, methodInfo);
        // collapseWhitespace accepts any CharSequence but returns one, so a String result needs
        // the conversion below.
        code.invokeStaticMethod(ClassLiteral<Whitespace>.Value, "collapseWhitespace", new global::java.lang.Class[]
            {ClassLiteral<global::java.lang.CharSequence>.Value});
        if(requiredClass == ClassLiteral<string>.Value)
        {
            code.invokeInstanceMethod(ClassLiteral<global::java.lang.CharSequence>.Value, "toString", new global::java.lang.Class[0]);
        }
    }

    ///<summary>Compile a call on normalizespace to produce a boolean output
    ///</summary>
    /// <param name="compiler">the CompilerService providing global services</param>
    /// <param name="expression">the expression to be compiled</param>
    public override void compileToBoolean(CompilerService compiler, Expression expression)
    {
        // The boolean value is whether the normalized string is non-empty. That is true exactly
        // when the input is not all whitespace, so no collapsing is needed. For example, " a "
        // gives true and " \n" gives false.
        ExpressionCompiler.visitAnnotation(compiler, "NormalizeSpace-str");
        global::com.weldelia.ee.bytecode.util.Generator code = compiler.getCurrentGenerator();
        formInputString(
            compiler,
            expression,
            ClassLiteral<global::java.lang.CharSequence>.Value,
            (SystemFunctionCall)expression,
            code,
            compiler.getCurrentMethod()
        );
        code.invokeStaticMethod(ClassLiteral<Whitespace>.Value, "isWhite", new global::java.lang.Class[]
            {ClassLiteral<global::java.lang.CharSequence>.Value});
        // Negating isWhite leaves true for input containing a non-whitespace character.
        code.not();
    }
}
}
