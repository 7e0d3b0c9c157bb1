/*
 * Compiles an error expression into code that reports a dynamic error built from the expression's
 * message, error code local part, location and type-error flag. Every evaluation form, whether
 * item, iterator, boolean, push or primitive, delegates to the same item compilation. As a result,
 * the emitted error code does not depend on the result form the caller requested.
 */
namespace com.weldelia.ee.bytecode {
  
  public class ErrorExpressionCompiler : ExpressionCompiler {
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
        "com.weldelia.ee.bytecode.util.CannotCompileException"
    })]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159, 167, 103, 127, 1
    })]
    public override void compileToItem(global::com.weldelia.ee.bytecode.util.CompilerService compiler, global::net.sf.saxon.expr.Expression expression) {
      // The cast fails unless the expression is an ErrorExpression.
      global::net.sf.saxon.expr.ErrorExpression err = ((global::net.sf.saxon.expr.ErrorExpression)expression);
      // The type-error flag is passed through so the generated error keeps the distinction between
      // a type error and another dynamic error.
      compiler.generateDynamicError(err.getMessage(), err.getErrorCodeLocalPart(), err.getLocation(), err.isTypeError());
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.LineNumberTableAttribute((ushort)12)]
    public ErrorExpressionCompiler() {
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
        "com.weldelia.ee.bytecode.util.CannotCompileException"
    })]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        159, 181, 106
    })]
    public override void compileToIterator(global::com.weldelia.ee.bytecode.util.CompilerService compiler, global::net.sf.saxon.expr.Expression expression) {
      // The iterator form emits the same error code as the item form.
      compileToItem(compiler, expression);
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
        "com.weldelia.ee.bytecode.util.CannotCompileException"
    })]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        2, 106
    })]
    public override void compileToBoolean(global::com.weldelia.ee.bytecode.util.CompilerService compiler, global::net.sf.saxon.expr.Expression expression) {
      // The boolean form also emits only the error code, with no separate boolean result code.
      compileToItem(compiler, expression);
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
        "com.weldelia.ee.bytecode.util.CannotCompileException"
    })]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        16, 106
    })]
    public override void compileToPush(global::com.weldelia.ee.bytecode.util.CompilerService compiler, global::net.sf.saxon.expr.Expression expression) {
      // The push form reuses the item form unchanged.
      compileToItem(compiler, expression);
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.ThrowsAttribute(new string[] {
        "com.weldelia.ee.bytecode.util.CannotCompileException"
    })]
    [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
        30, 106
    })]
    public override void compileToPrimitive(global::com.weldelia.ee.bytecode.util.CompilerService compiler, global::net.sf.saxon.expr.Expression expression, global::java.lang.Class requiredClass, global::com.weldelia.ee.bytecode.util.OnEmpty onEmpty) {
      // The required class and the on-empty policy are not used, because the emitted code is the
      // same error regardless of the primitive type requested.
      compileToItem(compiler, expression);
    }
  }

}
