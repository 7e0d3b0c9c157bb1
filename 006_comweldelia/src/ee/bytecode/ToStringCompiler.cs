using System.Runtime.CompilerServices;
using com.weldelia.ee.bytecode.util;
using net.sf.saxon.expr;
using net.sf.saxon.value;
using ikvm.@internal;

namespace com.weldelia.ee.bytecode
{
    /// <summary>
    /// Abstract top-level class for all expression compilers that generate another object
    /// whose string value is equivalent to the result of the original expression.
    /// </summary>
    public abstract class ToStringCompiler : ToItemCompiler
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal void compileItemFromString(CompilerService compiler, Expression expression) {
            GeneratedMethodInfo method = compiler.getCurrentMethod();
            Generator cg = (Generator)compiler.getCurrentGenerator();
            // The empty-result branch and its labels are emitted only when the cardinality allows
            // zero.
            if (net.sf.saxon.value.Cardinality.allowsZero(expression.getCardinality())) {
                LabelInfo labelReturnNull = method.newLabel("returnNull");
                LabelInfo labelExit = method.newLabel("exit");
                compileToPrimitive(compiler, expression, ClassLiteral<java.lang.CharSequence>.Value, new com.weldelia.ee.bytecode.util.OnEmpty.UnwindAndJump(labelReturnNull));                     
                cg.invokeStaticMethod(ClassLiteral<net.sf.saxon.value.StringValue>.Value, "makeStringValue", new java.lang.Class[]{ClassLiteral<java.lang.CharSequence>.Value});
                cg.goTo(labelExit);
                method.placeLabel(labelReturnNull);
                // UnwindAndJump lands here on an empty result, and null stands for the absent
                // item.
                cg.pushNull();
                method.placeLabel(labelExit);
            } else {
                compileToPrimitive(compiler, expression, ClassLiteral<java.lang.CharSequence>.Value, com.weldelia.ee.bytecode.util.OnEmpty.flr);
                cg.invokeStaticMethod(ClassLiteral<net.sf.saxon.value.StringValue>.Value, "makeStringValue", new java.lang.Class[]{ClassLiteral<java.lang.CharSequence>.Value});
            }
        }
    
    
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ToStringCompiler() : base() { }
        
        
        /**
     * Compile an expression which must return an item
     * @param compiler the Saxon-EE compiler
     * @param expression the expression to be compiled
     */

    [MethodImpl(MethodImplOptions.NoInlining)]
	public sealed override void compileToItem(CompilerService compiler, Expression expression) {
		// Sealed, so every subclass delivers its item through the string path.
		compileItemFromString(compiler, expression);
	}
}
}
