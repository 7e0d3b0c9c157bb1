/*
 * Adjunct for an atomic sequence converter. When asked for its important adjunct, it returns
 * whatever the base operand's adjunct reports, so this converter wrapper is looked through.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using Expression = net.sf.saxon.expr.Expression;

namespace com.weldelia.ee.expr {
public class AtomicSequenceConverterADJ : UnaryExpressionADJ{
    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(13)]
    public override ExpressionADJ important() {
        return this.baseADJ.important();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(new byte[]{159, 149, 105})]
    public AtomicSequenceConverterADJ(Expression e) : base(e){}
}
}
