/*
 * Adjunct for a block of expressions that builds new Block instances from operand results produced
 * by the base class. unify returns null if unifyOperands returns null, and otherwise wraps the
 * unified operands in a new Block. interpolateVariables always wraps the interpolated operands in
 * a new Block.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.weldelia.ee.optim;
using net.sf.saxon.expr;
using net.sf.saxon.expr.instruct;

namespace com.weldelia.ee.expr {
public class BlockADJ : ExpressionADJ{
    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(new byte[]{159, 155, 105, 99, 130})]
    public override Expression unify(ExpressionADJ source, RewriteContext rc) {
        Expression[] newOps = this.unifyOperands(source, rc);
        // Null means the source did not match, and it is passed on instead of building a Block.
        if (newOps == null){
            return null;
        }
        return new Block(newOps);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(new byte[]{159, 162, 104})]
    public override Expression interpolateVariables(RewriteContext rc) {
        Expression[] newOps = this.interpolateVariablesOperands(rc);
        return new Block(newOps);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(new byte[]{159, 151, 105})]
    public BlockADJ(Expression e) : base(e){}
}
}
