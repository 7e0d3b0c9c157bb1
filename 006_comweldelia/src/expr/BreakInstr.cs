/*
 * Implements a break instruction that produces no output of its own. When run in a major context,
 * it asks that context to perform a tail call to a placeholder user function named saxon:break
 * with no arguments. The instruction has no subexpressions, so simplify and copy both return the
 * same instance.
 */
namespace com.weldelia.expr
{

    using Expression = net.sf.saxon.expr.Expression;
    using XPathContext = net.sf.saxon.expr.XPathContext;
    using XPathContextMajor = net.sf.saxon.expr.XPathContextMajor;
    using Instruction = net.sf.saxon.expr.instruct.Instruction;
    using UserFunction = net.sf.saxon.expr.instruct.UserFunction;
    using ValueRepresentation = net.sf.saxon.om.ValueRepresentation;
    using StructuredQName = net.sf.saxon.om.StructuredQName;
    using XPathException = net.sf.saxon.trans.XPathException;
    using SequenceReceiver = net.sf.saxon.@event.SequenceReceiver;
    using ExpressionVisitor = net.sf.saxon.expr.parser.ExpressionVisitor;
    using ExpressionPresenter = net.sf.saxon.trace.ExpressionPresenter;
    using TailCall = net.sf.saxon.expr.instruct.TailCall;
    using SerializationInfo = System.Runtime.Serialization.SerializationInfo;
    using StreamingContext = System.Runtime.Serialization.StreamingContext;

    /// <summary>
    /// This instruction implements extension instruction saxon:break, which requests
    /// termination of the enclosing iteration at that point.
    /// </summary>
    [System.Serializable]
    public class BreakInstr : Instruction
    {

        /// <summary>
        /// Placeholder function used only as the target of the tail-call request. Each instance
        /// made by the public constructor gets its own one, named SAXON_BREAK.
        /// </summary>
        internal UserFunction breakFunction;

        public static StructuredQName SAXON_BREAK = new StructuredQName("saxon", "http://saxon.sf.net/", "break");

        public BreakInstr() : base()
        {
            breakFunction = new UserFunction();
            breakFunction.setFunctionName(SAXON_BREAK);
        }

        /// <summary>
        /// Constructor used for serialization
        /// </summary>
        protected internal BreakInstr(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override Expression simplify(ExpressionVisitor visitor)
        {
            return this;
        }

        public override Expression copy()
        {
            // Returning this means copies of an expression tree share one BreakInstr and its
            // breakFunction.
            return this;
        }

        /// <summary>
        /// Shared zero-length argument array passed on every break request.
        /// </summary>
        internal static ValueRepresentation[] emptyArgs = new ValueRepresentation[0];

        public override bool createsNewNodes()
        {
            return true;
        }

        /// <exception cref="XPathException"/>

        public override TailCall processLeavingTail(XPathContext context)
        {
            // In a context that is not an XPathContextMajor the request is skipped, and the
            // instruction has no effect at all.
            if (context is XPathContextMajor)
            {
                ((XPathContextMajor)context).requestTailCall(breakFunction, emptyArgs);
            }
            // No TailCall is returned to the caller. The break travels only through the request
            // registered on the context.
            return null;
        }

        public override void explain(ExpressionPresenter @out)
        {
            @out.startElement("break");
            @out.endElement();
        }
    }

}
