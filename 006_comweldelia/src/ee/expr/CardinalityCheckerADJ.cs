/*
 * Adjunct for a cardinality checker. important returns the base operand's important adjunct, so
 * this checker is looked through whenever adjuncts are unified.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using Expression = net.sf.saxon.expr.Expression;

namespace com.weldelia.ee.expr {
public class CardinalityCheckerADJ : UnaryExpressionADJ{
    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(15)]
    public override ExpressionADJ important() {
        return this.baseADJ.important();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(new byte[]{159, 154, 105})]
    public CardinalityCheckerADJ(Expression e) : base(e){}
}
}
