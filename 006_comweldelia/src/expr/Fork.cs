/*
 * Wraps a single Block so that it appears in the expression tree as a node of its own, passing
 * cardinality, item type, execution and plan output through to that block. During type checking
 * and promotion the wrapper can vanish. If the block is rewritten into a different object, or
 * promotion yields something other than a Block, that result is returned in place of the Fork. The
 * content field is the only state, and promote and replaceSubExpression overwrite it in place;
 * both accept only a Block there.
 */
using System;
using net.sf.saxon.expr;
using net.sf.saxon.trace;
using net.sf.saxon.trans;
using net.sf.saxon.type;
using net.sf.saxon.expr.instruct;
using net.sf.saxon.expr.parser;
using net.sf.saxon.om;
using net.sf.saxon.value;

namespace com.weldelia.expr {
    [Serializable()]
    public class Fork : Expression {
        
        /// <summary>
        /// The wrapped block. Every other member reads or replaces it, and it must stay a Block
        /// because promote and replaceSubExpression store only Block values here.
        /// </summary>
        private net.sf.saxon.expr.instruct.Block content;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName()]
        public static void aau() {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                    159, 168, 104, 103})]
        public Fork(net.sf.saxon.expr.instruct.Block content) {
            this.content = content;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(36)]
        public virtual net.sf.saxon.expr.Expression[] getChildren() {
            // Returns the block's own children, one level below the block, whereas
            // iterateSubExpressions yields the block itself as the single subexpression.
            return content.getChildren();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(44)]
        protected internal override int computeCardinality() {
            // Cardinality is taken straight from the block, so the wrapper never changes how many
            // items are produced.
            return content.getCardinality();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(54)]
        public override net.sf.saxon.type.ItemType getItemType(net.sf.saxon.type.TypeHierarchy th) {
            return content.getItemType(th);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Throws("net.sf.saxon.trans.XPathException")]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                    37, 110, 105, 130})]
        public override net.sf.saxon.expr.Expression typeCheck(net.sf.saxon.expr.parser.ExpressionVisitor visitor, net.sf.saxon.expr.parser.ExpressionVisitor.ContextItemType contextItemType) {
            net.sf.saxon.expr.Expression newContent = visitor.typeCheck(content, contextItemType);
            // This is an identity check, not equality. Any new object from the visitor means the
            // block was rewritten, and the rewritten expression replaces this Fork entirely; when
            // the block comes back unchanged the wrapper is kept.
            if (!(newContent == content)) {
                return newContent;
            }
            return this;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(101)]
        [IKVM.Attributes.Signature("()Ljava/util/Iterator<Lnet/sf/saxon/expr/Expression;>;")]
        public override java.util.Iterator iterateSubExpressions() {
            return new net.sf.saxon.expr.MonoIterator(content);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Throws("net.sf.saxon.trans.XPathException")]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                    74, 105, 99, 130, 110, 104, 142, 130})]
        public override net.sf.saxon.expr.Expression promote(net.sf.saxon.expr.parser.PromotionOffer offer, net.sf.saxon.expr.Expression parent) {
            // The offer gets the first chance to handle this whole expression, and a non-null
            // answer replaces the Fork without touching the block.
            net.sf.saxon.expr.Expression exp = offer.accept(parent, this);
            if (!(exp == null)) {
                return exp;
            }
            net.sf.saxon.expr.Expression p = doPromotion(content, offer);
            // If promotion inside the block still leaves a Block, it is stored and the Fork
            // survives. Any other kind of result is returned so that it replaces the Fork, and
            // content keeps its old value.
            if (p is net.sf.saxon.expr.instruct.Block) {
                content = ((net.sf.saxon.expr.instruct.Block)(p));
            }
            else {
                return p;
            }
            return this;
        }
        
        [IKVM.Attributes.LineNumberTable(new byte[] {
                    96, 98, 105, 108, 162})]
        public override bool replaceSubExpression(net.sf.saxon.expr.Expression original, net.sf.saxon.expr.Expression replacement) {
            int count = 0;
            if (content == original) {
                // The cast makes a replacement that is not a Block throw InvalidCastException.
                // With a single slot, the result is true for exactly one matching original and
                // false otherwise.
                content = ((net.sf.saxon.expr.instruct.Block)(replacement));
                count++;
            }
            return (count != 0);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(162)]
        public override net.sf.saxon.expr.Expression copy() {
            // The block is copied as well, so the new Fork shares no subtree with this one.
            return new com.weldelia.expr.Fork(((net.sf.saxon.expr.instruct.Block)(content.copy())));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                    123, 108})]
        [IKVM.Attributes.Throws("net.sf.saxon.trans.XPathException")]
        public override void process(net.sf.saxon.expr.XPathContext context) {
            // Execution runs the block in the caller's context; no new context is created.
            content.process(context);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                    160, 69, 108, 108, 103})]
        public override void explain(net.sf.saxon.trace.ExpressionPresenter @out) {
            // The plan output shows the block nested inside a fork element.
            @out.startElement("fork");
            content.explain(@out);
            @out.endElement();
        }
        
        [IKVM.Attributes.HideFromJava()]
        static Fork() {
            net.sf.saxon.expr.Expression.pd();
        }
        
        [IKVM.Attributes.HideFromJava()]
        protected Fork(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }
}
