/*
 * Adjunct for boolean expressions that inherits all behaviour from the binary expression adjunct,
 * including unification that checks the operator.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using Expression = net.sf.saxon.expr.Expression;

namespace com.weldelia.ee.expr {
public class BooleanExpressionADJ : BinaryExpressionADJ{
    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(new byte[]{159, 149, 105})]
    public BooleanExpressionADJ(Expression e) : base(e){}
}
}
