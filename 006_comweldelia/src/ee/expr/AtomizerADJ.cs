/*
 * Adjunct for an atomizer. important defers to the base operand's adjunct, so this atomizer is
 * skipped whenever important adjuncts are compared.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using Expression = net.sf.saxon.expr.Expression;

namespace com.weldelia.ee.expr {
public class AtomizerADJ : UnaryExpressionADJ{
    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(15)]
    public override ExpressionADJ important() {
        return this.baseADJ.important();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(new byte[]{159, 150, 105})]
    public AtomizerADJ(Expression e) : base(e){}
}
}
