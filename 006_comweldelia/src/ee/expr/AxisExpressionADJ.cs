/*
 * Adjunct for an axis step. It keeps the wrapped AxisExpression and exposes that expression's axis
 * and node test. It reports the expression itself as a precondition only for axis code 9. It
 * unifies with another axis adjunct only when both the axis and the node test match, and then
 * returns its own expression.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.weldelia.ee.optim;
using com.weldelia.ee.pattern;
using net.sf.saxon.expr;
using net.sf.saxon.pattern;
using java.util;
using Set = java.util.Set;

namespace com.weldelia.ee.expr {
public class AxisExpressionADJ : ExpressionADJ{
    /// <summary>
    /// Holds the same object as the base expression, cast once in the constructor; passing any
    /// other expression type fails there with a cast exception.
    /// </summary>
    internal AxisExpression ae;

    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(32)]
    public virtual byte getAxis() {
        return this.ae.getAxis();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(36)]
    public virtual NodeTest getNodeTest() {
        return this.ae.getNodeTest();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(new byte[]{159, 160, 105, 108})]
    public AxisExpressionADJ(Expression e) : base(e) {
        ae = (AxisExpression)e;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(new byte[]{159, 165, 134, 107, 141})]
    [Signature("(Lcom/weldelia/ee/pattern/PatternOptimizationEE;)Ljava/util/Set<Lnet/sf/saxon/expr/Expression;>;")]
    public override Set getPreconditions(PatternOptimizationEE patternOptimization) {
        HashSet changeable = new HashSet();
        // Any other axis gives an empty set, not null.
        if (this.getAxis() == 9){
            changeable.add(this.expr);
        }
        return changeable;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(new byte[]{159, 182, 104, 103, 127, 4, 167})]
    public override Expression unify(ExpressionADJ source, RewriteContext rc) {
        if (source is AxisExpressionADJ){
            AxisExpressionADJ sae = (AxisExpressionADJ) source;
            // Node tests are compared with Java equals. A match returns this adjunct's own
            // AxisExpression rather than a copy, and the RewriteContext is not used.
            if (sae.getAxis() == this.getAxis() && java.lang.Object.instancehelper_equals(sae.getNodeTest(), this.getNodeTest())){
                return this.ae;
            }
        }
        // Null means no match, and this is also the result when the source is a different adjunct
        // type.
        return null;
    }
}
}
