namespace com.weldelia.ee.bytecode
{
	using net.sf.saxon.expr;

	using CannotCompileException = com.weldelia.ee.bytecode.util.CannotCompileException;
	using CompilerService = com.weldelia.ee.bytecode.util.CompilerService;
	using Generator = com.weldelia.ee.bytecode.util.Generator;


	/// <summary>
	/// Compile calls to the XPath 2.0 not() function
	/// </summary>
public class NotFnCompiler : ToBooleanCompiler {
	
public NotFnCompiler()
    {
    }

    /// <summary>
    /// Generate code to evaluate the expression, returning the result as
    /// boolean
    /// </summary>
    ///
    public override void compileToBoolean(CompilerService compiler, Expression expression)
    {
        SystemFunctionCall call = (SystemFunctionCall)expression;
        Expression argument = call.getArg(0);
        Generator code = compiler.getCurrentGenerator();
        // not() negates its argument's boolean value, so the argument is compiled straight to a
        // boolean and inverted. For example, not(()) yields true because the empty sequence is
        // false.
        compiler.compileToBoolean(argument);
        code.not();
    }
}
}
