/*
 * Adjunct for a binary expression. Its constructor captures the two operands, their adjuncts and
 * the operator code. Rewriting, context-type optimization, unification and variable interpolation
 * each copy the expression with a fresh RebindingMap and set the new left and right operands on
 * that copy. The operand adjuncts are state shared by processRewrites and updated: processRewrites
 * may replace them, and updated then builds a copy from their current expressions.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.weldelia.ee.optim;
using com.weldelia.ee.pattern;
using net.sf.saxon.expr;
using net.sf.saxon.expr.parser;
using java.util;

namespace com.weldelia.ee.expr {
public class BinaryExpressionADJ : ExpressionADJ{
    /// <summary>
    /// These operand fields hold the operands as read at construction; later rewrites replace
    /// lhsADJ and rhsADJ but never change these fields.
    /// </summary>
    protected internal Expression lhs;

    protected internal Expression rhs;

    protected internal ExpressionADJ lhsADJ;

    protected internal ExpressionADJ rhsADJ;

    /// <summary>
    /// This is the operator code; unify and unifyingBindings require it to match as well as the
    /// class.
    /// </summary>
    protected internal int op;

    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(new byte[]{159, 162, 105, 103, 108, 108, 108, 113, 113})]
    public BinaryExpressionADJ(Expression e) : base(e) {
        BinaryExpression b = (BinaryExpression)e;
        this.lhs = b.getLhsExpression();
        this.rhs = b.getRhsExpression();
        this.op = b.getOperator();
        // Each operand adjunct is obtained once here, from the operand expression it wraps.
        this.lhsADJ = Adjunct.getExpressionAdjunct(this.lhs);
        this.rhsADJ = Adjunct.getExpressionAdjunct(this.rhs);
    }

    /// <summary>
    /// The copy takes the expressions of the current operand adjuncts, so any replacement made by
    /// processRewrites is reflected; the result is a new adjunct wrapping that copy.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(new byte[]{47, 118, 113, 113})]
    public virtual Adjunct updated() {
        BinaryExpression ue = (BinaryExpression) this.expr.copy(new RebindingMap());
        ue.setLhsExpression(this.lhsADJ.expr);
        ue.setRhsExpression(this.rhsADJ.expr);
        return Adjunct.getExpressionAdjunct(ue);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(30)]
    [Signature("(Lcom/weldelia/ee/pattern/PatternOptimizationEE;)Ljava/util/Set<Lnet/sf/saxon/expr/Expression;>;")]
    public override Set getPreconditions(PatternOptimizationEE patternOptimization) {
        return this.getOperandPreconditions(patternOptimization);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(new byte[]{159, 177, 104, 118, 114, 114})]
    public override Expression optimizeForContextType(ContextItemStaticInfo contextItemType) {
        // Index 0 of the returned list becomes the left operand and index 1 becomes the right.
        List newOperands = this.optimizeOperandsForContextType(contextItemType);
        BinaryExpression newElement = (BinaryExpression) this.expr.copy(new RebindingMap());
        newElement.setLhsExpression((Expression) newOperands.get(0));
        newElement.setRhsExpression((Expression) newOperands.get(1));
        return newElement;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(new byte[]{159, 185, 108, 103, 125, 99, 125, 99, 118, 103, 103, 194})]
    public override Expression unify(ExpressionADJ source, RewriteContext rc) {
        // The class and the operator are both compared here. Both operands are unified through
        // their important adjuncts, which skips wrappers such as atomizers and casts.
        if (this.sameClass(source) && this.op == ((BinaryExpressionADJ) source).op){
            BinaryExpressionADJ other = (BinaryExpressionADJ) source;
            Expression newLHS = this.lhsADJ.important().unify(other.lhsADJ.important(), rc);
            // A null result on either side means the whole unification fails; if the left side
            // fails, the right side is never tried.
            if (newLHS != null){
                Expression newRHS = this.rhsADJ.important().unify(other.rhsADJ.important(), rc);
                if (newRHS != null){
                    // A copy is built only once both sides have unified, and it carries the two
                    // unified operands.
                    BinaryExpression ue = (BinaryExpression) this.expr.copy(new RebindingMap());
                    ue.setLhsExpression(newLHS);
                    ue.setRhsExpression(newRHS);
                    return ue;
                }
            }
        }
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(new byte[]{10, 105, 105, 130})]
    [Signature("(Lcom/weldelia/ee/expr/ExpressionADJ;Lcom/weldelia/ee/optim/RewriteContext;)Ljava/util/Set<Lcom/weldelia/ee/optim/RewriteContext;>;")]
    public override Set unifyingBindings(ExpressionADJ source, RewriteContext rc) {
        // A source of a different class or operator yields null rather than an empty set.
        if (this.sameClass(source) && this.op == ((BinaryExpressionADJ) source).op){
            return this.unifyOperandBindings(source, rc);
        }
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(new byte[]{19, 118, 114, 114})]
    public override Expression interpolateVariables(RewriteContext rc) {
        // Each operand adjunct interpolates its own variables, and the copy takes both results.
        BinaryExpression ie = (BinaryExpression) this.expr.copy(new RebindingMap());
        ie.setLhsExpression(this.lhsADJ.interpolateVariables(rc));
        ie.setRhsExpression(this.rhsADJ.interpolateVariables(rc));
        return ie;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(new byte[]{32, 114, 114, 102, 130, 99, 135, 99, 135})]
    public override Adjunct processRewrites(PatternOptimizationEE patternOptimization) {
        ExpressionADJ newLHS = (ExpressionADJ) this.lhsADJ.processRewrites(patternOptimization);
        ExpressionADJ newRHS = (ExpressionADJ) this.rhsADJ.processRewrites(patternOptimization);
        // When both operand rewrites return null, nothing changed, and null is passed upward in
        // the same way.
        if (newLHS == null && newRHS == null){
            return null;
        }
        // A side that returns null keeps its old adjunct; for example, if only the right operand
        // is rewritten, updated pairs the old left with the new right.
        if (newLHS != null){
            this.lhsADJ = newLHS;
        }
        if (newRHS != null){
            this.rhsADJ = newRHS;
        }
        return this.updated();
    }
}
}
