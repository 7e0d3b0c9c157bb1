/*
 * Runs an iteration over the items of a select expression. A parameter block is evaluated once in
 * the caller's context, the action is evaluated for each item with that item as the focus, and an
 * on-completion expression runs after the last item. After each item a break is detected through
 * the tail-call function left in the per-item context; it stops the loop at once and skips
 * on-completion. The simplify, typeCheck, optimize, promotion and replacement methods rewrite the
 * four subexpression fields in place, and the analysis methods treat action as the only part
 * evaluated per item.
 */
using System;
using net.sf.saxon.expr;
using net.sf.saxon.expr.instruct;
using net.sf.saxon.expr.parser;
using net.sf.saxon.om;
using net.sf.saxon.trace;
using net.sf.saxon.trans;
using net.sf.saxon.value;

namespace com.weldelia.expr {
    [Serializable()]
    public sealed class IterateInstr : net.sf.saxon.expr.instruct.Instruction {
        
        /// <summary>
        /// Supplies the items iterated over. It is evaluated in the outer focus, and its item type
        /// becomes the context item type for action.
        /// </summary>
        private net.sf.saxon.expr.Expression select;
        
        /// <summary>
        /// Declares the parameters. During promotion, extendBindingList appends the bindings of its
        /// setters.
        /// </summary>
        private net.sf.saxon.expr.instruct.LocalParamBlock initiallyExp;
        
        /// <summary>
        /// Evaluated once for each selected item, in the per-item context.
        /// </summary>
        private net.sf.saxon.expr.Expression action;
        
        /// <summary>
        /// Never null after construction: a missing on-completion is stored as an empty-sequence
        /// literal, which getItemType and explain treat as absent.
        /// </summary>
        private net.sf.saxon.expr.Expression finallyExp;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName()]
        public static void abi() {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                    160, 158, 108, 107, 107, 103, 46, 166})]
        private net.sf.saxon.expr.Binding[] extendBindingList(net.sf.saxon.expr.Binding[] list) {
            // Example: with two bindings in list and three setters, extended has five slots.
            // Indexes 0 and 1 copy list, and indexes 2 to 4 hold the setters' bindings in order.
            net.sf.saxon.expr.instruct.LocalParamSetter[] setters = initiallyExp.getChildren();
            net.sf.saxon.expr.Binding[] extended = new net.sf.saxon.expr.Binding[list.Length + setters.Length];
            IKVM.Runtime.ByteCodeHelper.arraycopy(((object[])(list)), 0, ((object[])(extended)), 0, list.Length);
            for (int p = 0; (p < setters.Length); p++) {
                extended[(list.Length + p)] = setters[p].getBinding();
            }
            return extended;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                    159, 185, 104, 103, 103, 103, 125, 103, 103, 103, 
                    104})]
        public IterateInstr(net.sf.saxon.expr.Expression select, net.sf.saxon.expr.instruct.LocalParamBlock initiallyExp, net.sf.saxon.expr.Expression action, net.sf.saxon.expr.Expression finallyExp) {
            this.select = select;
            this.action = action;
            // Substituting an empty-sequence literal for null lets the other methods call
            // finallyExp without a null check.
            this.finallyExp = ((finallyExp == null) ? new net.sf.saxon.expr.Literal(net.sf.saxon.value.EmptySequence.getInstance()) : finallyExp);
            this.initiallyExp = initiallyExp;
            adoptChildExpression(select);
            adoptChildExpression(initiallyExp);
            adoptChildExpression(action);
            adoptChildExpression(finallyExp);
        }
        
        public override int getInstructionNameCode() {
            return 164;
        }
        
        public net.sf.saxon.expr.Expression getSelectExpression() {
            return select;
        }
        
        public net.sf.saxon.expr.Expression getInitialExpression() {
            return initiallyExp;
        }
        
        public net.sf.saxon.expr.Expression getActionExpression() {
            return action;
        }
        
        public net.sf.saxon.expr.Expression getOnCompletionExpression() {
            return finallyExp;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Throws("net.sf.saxon.trans.XPathException")]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                    64, 114, 109, 114, 114})]
        public override net.sf.saxon.expr.Expression simplify(net.sf.saxon.expr.parser.ExpressionVisitor visitor) {
            select = visitor.simplify(select);
            // The result for the parameter block is not stored, so the same LocalParamBlock object
            // stays in place.
            visitor.simplify(initiallyExp);
            action = visitor.simplify(action);
            finallyExp = visitor.simplify(finallyExp);
            return this;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Throws("net.sf.saxon.trans.XPathException")]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                    77, 108, 115, 108, 110, 108, 127, 5, 108, 115, 
                    108, 109, 135, 109, 135})]
        public override net.sf.saxon.expr.Expression typeCheck(net.sf.saxon.expr.parser.ExpressionVisitor visitor, net.sf.saxon.expr.parser.ExpressionVisitor.ContextItemType contextItemType) {
            net.sf.saxon.type.TypeHierarchy th = visitor.getConfiguration().getTypeHierarchy();
            // select is checked first because the context item type for action is derived from
            // select's item type a few lines below.
            select = visitor.typeCheck(select, contextItemType);
            adoptChildExpression(select);
            visitor.typeCheck(initiallyExp, contextItemType);
            adoptChildExpression(initiallyExp);
            // The action sees each selected item as its context item, so it is checked against
            // select's item type rather than the caller's context item type.
            action = visitor.typeCheck(action, new net.sf.saxon.expr.parser.ExpressionVisitor.ContextItemType(select.getItemType(th), false));
            adoptChildExpression(action);
            // On-completion is checked with no context item type supplied.
            finallyExp = visitor.typeCheck(finallyExp, null);
            adoptChildExpression(finallyExp);
            // An empty-sequence literal as select, or as action, is returned on its own and
            // replaces the whole instruction.
            if (net.sf.saxon.expr.Literal.isEmptySequence(select)) {
                return select;
            }
            if (net.sf.saxon.expr.Literal.isEmptySequence(action)) {
                return action;
            }
            return this;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Throws("net.sf.saxon.trans.XPathException")]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                    97, 108, 115, 108, 110, 108, 127, 5, 108, 115, 
                    108, 109, 135, 109, 167})]
        public override net.sf.saxon.expr.Expression optimize(net.sf.saxon.expr.parser.ExpressionVisitor visitor, net.sf.saxon.expr.parser.ExpressionVisitor.ContextItemType contextItemType) {
            net.sf.saxon.type.TypeHierarchy th = visitor.getConfiguration().getTypeHierarchy();
            // Same order and same early exits as typeCheck. Here action and finallyExp call
            // optimize on themselves rather than going through the visitor.
            select = visitor.optimize(select, contextItemType);
            adoptChildExpression(select);
            visitor.optimize(initiallyExp, contextItemType);
            adoptChildExpression(initiallyExp);
            action = action.optimize(visitor, new net.sf.saxon.expr.parser.ExpressionVisitor.ContextItemType(select.getItemType(th), false));
            adoptChildExpression(action);
            finallyExp = finallyExp.optimize(visitor, null);
            adoptChildExpression(finallyExp);
            if (net.sf.saxon.expr.Literal.isEmptySequence(select)) {
                return select;
            }
            if (net.sf.saxon.expr.Literal.isEmptySequence(action)) {
                return action;
            }
            return this;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                    125, 109, 143})]
        public sealed override net.sf.saxon.type.ItemType getItemType(net.sf.saxon.type.TypeHierarchy th) {
            // An absent on-completion adds no items, so only the action's type counts. Otherwise
            // the result may hold items from either part, and the common supertype covers both.
            if (net.sf.saxon.expr.Literal.isEmptySequence(finallyExp)) {
                return action.getItemType(th);
            }
            else {
                return net.sf.saxon.type.Type.getCommonSuperType(action.getItemType(th), finallyExp.getItemType(th), th);
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(189)]
        public sealed override bool createsNewNodes() {
            // The properties are ANDed before masking, so the bit survives only when both action
            // and on-completion carry it, and the method returns true if either lacks it. Example:
            // the action has the bit and on-completion does not, so the AND clears it and the
            // result is true.
            return ((((action.getSpecialProperties() & finallyExp.getSpecialProperties()) 
                        & 4194304) == 0) ? 1 : 0) != 0;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                    160, 103, 110})]
        public override net.sf.saxon.expr.parser.PathMap.PathMapNodeSet addToPathMap(net.sf.saxon.expr.parser.PathMap pathMap, net.sf.saxon.expr.parser.PathMap.PathMapNodeSet pathMapNodeSet) {
            // select's node set is the starting point for action. The parameter block and
            // on-completion add nothing to the path map.
            net.sf.saxon.expr.parser.PathMap.PathMapNodeSet target = select.addToPathMap(pathMap, pathMapNodeSet);
            return action.addToPathMap(pathMap, target);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                    160, 120, 98, 110, 110, 113, 113})]
        public override int computeDependencies() {
            int dependencies = 0;
            dependencies |= select.getDependencies();
            dependencies |= initiallyExp.getDependencies();
            // -31 equals ~30, so the mask clears the bits worth 2, 4, 8 and 16 from the action and
            // on-completion dependencies and keeps bit 0 and every higher bit. select and the
            // parameter block contribute unmasked. Example: an action dependency of 0b100110 (38)
            // contributes 0b100000 (32).
            dependencies |= (action.getDependencies() & -31);
            dependencies |= (finallyExp.getDependencies() & -31);
            return dependencies;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                    160, 136, 115, 212, 103, 114, 110, 115, 115, 103, 
                    98, 110, 147})]
        [IKVM.Attributes.Throws("net.sf.saxon.trans.XPathException")]
        protected internal override void promoteInst(net.sf.saxon.expr.parser.PromotionOffer offer) {
            // select is promoted for every kind of offer.
            select = doPromotion(select, offer);
            // For these two offer kinds the binding list is widened with the parameter bindings
            // while the parts that can see those parameters are promoted. The saved list is then
            // put back, so the caller's offer holds its original list when this returns.
            if ((offer.action == 11) 
                        || (offer.action == 10)) {
                net.sf.saxon.expr.Binding[] savedBindingList = offer.bindingList;
                offer.bindingList = extendBindingList(offer.bindingList);
                // The result of promoting the parameter block is discarded, so the field keeps the
                // same block.
                doPromotion(initiallyExp, offer);
                action = doPromotion(action, offer);
                finallyExp = doPromotion(finallyExp, offer);
                offer.bindingList = savedBindingList;
            }
            else {
                // For other offer kinds the action is left alone, and only the parameter block and
                // on-completion are promoted.
                doPromotion(initiallyExp, offer);
                finallyExp = doPromotion(finallyExp, offer);
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                    160, 175, 103, 109, 109, 109, 109})]
        [IKVM.Attributes.Signature("()Ljava/util/Iterator<Lnet/sf/saxon/expr/Expression;>;")]
        public override java.util.Iterator iterateSubExpressions() {
            // A new list is built on each call, in the order select, parameters, action,
            // on-completion.
            java.util.ArrayList list = new java.util.ArrayList(8);
            list.add(select);
            list.add(initiallyExp);
            list.add(action);
            list.add(finallyExp);
            return list.iterator();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(306)]
        [IKVM.Attributes.Signature("()Ljava/util/Iterator<Lnet/sf/saxon/expr/Expression;>;")]
        public override java.util.Iterator iterateSameFocusSubExpressions() {
            // Only select and the parameter block are listed here; the action runs with the
            // per-item focus instead.
            return new net.sf.saxon.expr.PairIterator(select, initiallyExp);
        }
        
        public override bool hasLoopingSubexpression(net.sf.saxon.expr.Expression child) {
            // Only the action is evaluated repeatedly, once per selected item.
            return (child == action);
        }
        
        [IKVM.Attributes.LineNumberTable(new byte[] {
                    160, 215, 98, 105, 103, 130, 105, 108, 130, 105, 
                    103, 130, 105, 103, 130})]
        public override bool replaceSubExpression(net.sf.saxon.expr.Expression original, net.sf.saxon.expr.Expression replacement) {
            // Each slot is compared separately, so if original occupies several slots, all of them
            // are replaced. A replacement for the parameter block must be a LocalParamBlock, or
            // the cast throws.
            int count = 0;
            if (select == original) {
                select = replacement;
                count++;
            }
            if (initiallyExp == original) {
                initiallyExp = ((net.sf.saxon.expr.instruct.LocalParamBlock)(replacement));
                count++;
            }
            if (action == original) {
                action = replacement;
                count++;
            }
            if (finallyExp == original) {
                finallyExp = replacement;
                count++;
            }
            return (count != 0);
        }
        
        public override int getImplementationMethod() {
            // Signals that this instruction produces its results through process.
            return net.sf.saxon.expr.Expression.PROCESS_METHOD;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Throws("net.sf.saxon.trans.XPathException")]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                    161, 0, 110, 110})]
        public override void checkPermittedContents(net.sf.saxon.type.SchemaType parentType, net.sf.saxon.expr.StaticContext env, bool whole) {
            // The whole argument is ignored. Action and on-completion are each checked with false,
            // and select and the parameter block are not checked here.
            action.checkPermittedContents(parentType, env, false);
            finallyExp.checkPermittedContents(parentType, env, false);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(382)]
        public override net.sf.saxon.expr.Expression copy() {
            // All four parts are deep-copied. finallyExp is never null at this point, so the copy
            // keeps the existing on-completion rather than receiving a fresh empty literal.
            return new com.weldelia.expr.IterateInstr(select.copy(), ((net.sf.saxon.expr.instruct.LocalParamBlock)(initiallyExp.copy())), action.copy(), finallyExp.copy());
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Throws("net.sf.saxon.trans.XPathException")]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                    161, 17, 141, 103, 103, 103, 135, 108, 146, 172, 
                    104, 103, 99, 136, 108, 99, 136, 104, 134, 179, 
                    102, 226, 69, 226, 69, 108, 130, 101})]
        public override net.sf.saxon.expr.instruct.TailCall processLeavingTail(net.sf.saxon.expr.XPathContext context) {
            // select is evaluated in the caller's context, before the new context exists.
            net.sf.saxon.om.SequenceIterator leftIter = select.iterate(context);
            // The new major context carries the per-item focus. Its current iterator is the select
            // iterator, so each item returned by next becomes the action's context item, and the
            // current template rule is cleared.
            net.sf.saxon.expr.XPathContextMajor c2 = context.newContext();
            c2.setOrigin(this);
            c2.setCurrentIterator(leftIter);
            c2.setCurrentTemplateRule(null);
            // The tracing flag and listener are read once, before the loop starts.
            bool tracing = context.getController().isTracing();
            net.sf.saxon.lib.TraceListener listener = (tracing ? context.getController().getTraceListener() : null);
            // The parameter block runs once, in the original context rather than c2, before any
            // item is fetched.
            initiallyExp.process(context);
            while (true) {
                net.sf.saxon.om.Item item = leftIter.next();
                if (item != null) {
                    if (tracing) {
                        listener.startCurrentItem(item);
                    }
                    action.process(c2);
                    if (tracing) {
                        listener.endCurrentItem(item);
                    }
                    // After each item the per-item context is asked for a pending tail-call
                    // function. A function named SAXON_BREAK means a break: the iterator is closed
                    // and the method returns at once without running on-completion.
                    net.sf.saxon.expr.instruct.UserFunction f = c2.getTailCallFunction();
                    if (f != null) {
                        if (f.getFunctionName().equals(BreakInstr.SAXON_BREAK)) {
                            leftIter.close();
                            return null;
                        }
                    }
                }
                else {
                    // next returned null, so the select sequence is exhausted.
                    break;
                }
            }
            // On-completion runs in the caller's context once the loop ends normally. Null is
            // returned on every path, so no tail call is passed back to the caller.
            finallyExp.process(context);
            return null;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                    161, 71, 108, 108, 107, 108, 102, 107, 108, 102, 
                    109, 107, 108, 134, 103})]
        public override void explain(net.sf.saxon.trace.ExpressionPresenter @out) {
            // The plan shows select, then params and action sections, and adds an on-completion
            // section only when that part is not the empty-sequence literal.
            @out.startElement("iterate");
            select.explain(@out);
            @out.startSubsidiaryElement("params");
            initiallyExp.explain(@out);
            @out.endSubsidiaryElement();
            @out.startSubsidiaryElement("action");
            action.explain(@out);
            @out.endSubsidiaryElement();
            if (!net.sf.saxon.expr.Literal.isEmptySequence(finallyExp)) {
                @out.startSubsidiaryElement("on-completion");
                finallyExp.explain(@out);
                @out.endSubsidiaryElement();
            }
            @out.endElement();
        }
        
        [IKVM.Attributes.HideFromJava()]
        static IterateInstr() {
            net.sf.saxon.expr.instruct.Instruction.qf();
        }
        
        [IKVM.Attributes.HideFromJava()]
        protected IterateInstr(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }
}
