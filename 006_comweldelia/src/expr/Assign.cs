/*
 * Implements an instruction that reassigns a global variable at run time. It holds a select
 * expression and, once fixup supplies the target GlobalVariable, evaluates that expression fully
 * and stores the result through the controller's bindery. The compile-time passes (simplify,
 * typeCheck, promote) only rewrite the select expression and never touch the binding. fixup must
 * run before processLeavingTail, or execution throws IllegalStateException.
 */
namespace com.weldelia.expr
{


    using BindingReference = net.sf.saxon.expr.BindingReference;
    using Expression = net.sf.saxon.expr.Expression;
    using MonoIterator = net.sf.saxon.expr.MonoIterator;
    using XPathContext = net.sf.saxon.expr.XPathContext;
    using Binding = net.sf.saxon.expr.Binding;
    using ExpressionVisitor = net.sf.saxon.expr.parser.ExpressionVisitor;
    using PromotionOffer = net.sf.saxon.expr.parser.PromotionOffer;
    using GlobalVariable = net.sf.saxon.expr.instruct.GlobalVariable;
    using Instruction = net.sf.saxon.expr.instruct.Instruction;
    using TailCall = net.sf.saxon.expr.instruct.TailCall;
    using Controller = net.sf.saxon.Controller;
    using Item = net.sf.saxon.om.Item;
    using SequenceIterator = net.sf.saxon.om.SequenceIterator;
    using StructuredQName = net.sf.saxon.om.StructuredQName;
    using ValueRepresentation = net.sf.saxon.om.ValueRepresentation;
    using XPathException = net.sf.saxon.trans.XPathException;
    using ExpressionPresenter = net.sf.saxon.trace.ExpressionPresenter;
    using Closure = net.sf.saxon.value.Closure;
    using SequenceExtent = net.sf.saxon.value.SequenceExtent;
    using SequenceType = net.sf.saxon.value.SequenceType;
    using Value = net.sf.saxon.value.Value;
    using SerializationInfo = System.Runtime.Serialization.SerializationInfo;
    using StreamingContext = System.Runtime.Serialization.StreamingContext;


    /// <summary>
    /// An instruction created by saxon:assign
    /// </summary>
    [System.Serializable]
    public class Assign : Instruction, BindingReference
    {

        /// <summary>
        /// Target variable. It stays null until fixup is called, and copy() hands the same
        /// reference to the clone rather than duplicating it.
        /// </summary>
        private GlobalVariable binding;
        /// <summary>
        /// Expression whose value becomes the variable's new value. It is the only subexpression
        /// reported to visitors.
        /// </summary>
        private Expression select;

        public Assign()
        {
        }

        /// <summary>
        /// Constructor used for serialization
        /// </summary>
        protected internal Assign(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Set the static type of the variable
        /// </summary>
        /// <param name="type">the static type of the variable</param>
        /// <param name="constantValue">Not used</param>
        /// <param name="properties">Not used</param>
        public virtual void setStaticType(SequenceType type, Value constantValue, int properties)
        {
            // no-op, but method is required by the BindingReference interface
        }

        /// <summary>
        /// Set the expression to which the variable is to be bound
        /// </summary>
        /// <param name="select">The value expression</param>
        public virtual void setSelectExpression(Expression select)
        {
            this.select = select;
        }

        /// <summary>
        /// Fix up this reference to point to the declaration of the global variable
        /// that is to be assigned.
        /// </summary>
        public virtual void fixup(Binding binding)
        {
            // The cast makes any Binding that is not a GlobalVariable throw InvalidCastException
            // here, so only global variables can be targets.
            this.binding = (GlobalVariable)binding;
        }

        /// <summary>
        /// Reports a fixed dependency value that does not depend on the select expression.
        /// </summary>
        public override int getIntrinsicDependencies()
        {
            return 16777216;
        }

        public override Expression simplify(ExpressionVisitor visitor)
        {
            // Only the select expression is simplified. The instruction itself is returned as is,
            // so the binding is kept.
            select = visitor.simplify(select);
            return this;
        }

        public override Expression typeCheck(ExpressionVisitor visitor, ExpressionVisitor.ContextItemType contextItemType)
        {
            // As in simplify, only select is type-checked, against the caller's context item type.
            select = visitor.typeCheck(select, contextItemType);
            return this;
        }

        public override Expression copy()
        {
            // The clone shares the same GlobalVariable but gets its own copy of select, so later
            // rewrites of one instance's select do not replace the other's.
            Assign a = new Assign();
            a.binding = binding;
            a.select = select.copy();
            return a;
        }

        public override java.util.Iterator iterateSubExpressions()
        {
            // select is the single child, so tree walks reach it and nothing else.
            return new MonoIterator(select);
        }

        public override Expression promote(PromotionOffer offer, Expression parent)
        {
            // Actions 10, 11 and 15 leave the instruction unchanged, 12 to 14 go to the base
            // class, and any other action code throws UnsupportedOperationException.
            switch (offer.action)
            {
                case 10:
                case 11:
                case 15:
                    return this;
                case 12:
                case 13:
                case 14:
                    return base.promote(offer, parent);
                default:
                    throw new java.lang.UnsupportedOperationException("Unknown promotion action " + offer.action);
            }
        }

        protected internal override void promoteInst(PromotionOffer offer)
        {
            // Applies the offer to select and keeps the possibly replaced expression.
            select = doPromotion(select, offer);
        }

        public override int getInstructionNameCode()
        {
            return 257;
        }

        public override TailCall processLeavingTail(XPathContext context)
        {
            // Enforces the call order: fixup must have set the binding before the instruction can
            // run.
            if (binding == null)
            {
                throw new java.lang.IllegalStateException("saxon:assign binding has not been fixed up");
            }
            // The select result is read completely into an extent, so the value stored is already
            // evaluated rather than a pending iterator.
            ValueRepresentation value = SequenceExtent.makeSequenceExtent(select.iterate(context));

            // If the extent still comes back as a Closure, it is iterated once more so that a
            // fully evaluated sequence is what gets stored.
            if (value is Closure)
            {
                value = SequenceExtent.makeSequenceExtent(((Closure)value).iterate());
            }

            // allow the new value of the variable to be registered
            Controller controller = context.getController();
            // Debug.Assert only checks in debug builds. In other builds a null controller would
            // show up as a NullReferenceException on the next line.
            System.Diagnostics.Debug.Assert(controller != null);
            controller.getBindery().assignGlobalVariable((GlobalVariable)binding, value);
            // Null means no tail call is left for the caller to run.
            return null;
        }

        public override void explain(ExpressionPresenter @out)
        {
            @out.startElement("assign");
            // Writes the assigned variable's display name, then nests the select expression's own
            // explanation inside the assign element.
            @out.emitAttribute("name", binding.getVariableQName().getDisplayName());
            select.explain(@out);
            @out.endElement();
        }
    }

}
