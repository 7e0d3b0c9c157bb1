namespace com.weldelia.expr
{


    using SimpleExpression = net.sf.saxon.expr.SimpleExpression;
    using XPathContext = net.sf.saxon.expr.XPathContext;
    using SequenceIterator = net.sf.saxon.om.SequenceIterator;
    using FunctionItem = net.sf.saxon.om.FunctionItem;
    using XPathException = net.sf.saxon.trans.XPathException;
    using SingletonIterator = net.sf.saxon.tree.iter.SingletonIterator;
    using SerializationInfo = System.Runtime.Serialization.SerializationInfo;
    using StreamingContext = System.Runtime.Serialization.StreamingContext;

    /// <summary>
    /// A context call is a function call in which the current node or atomic value is supplied
    /// as an implicit argument, for example /element/node-name() calls the node-name() function on
    /// each element in the source tree to find out its name, always with the element itself
    /// as the argument.
    /// </summary>
    [System.Serializable]
    public class ContextCall : SimpleExpression
    {

        private FunctionItem fcf;

        public ContextCall(FunctionItem fcf) : base()
        {
            this.fcf = fcf;
        }

        public override int getImplementationMethod()
        {
            // Results are delivered by iteration, matching the iterator returned by the invoked
            // function.
            return ITERATE_METHOD;
        }

        /// <exception cref="XPathException"/>

        public override SequenceIterator call(SequenceIterator[] arguments, XPathContext context)
        {
            // The function always receives exactly one argument: the context item wrapped as a
            // singleton iterator, whatever arguments were passed in.
            SequenceIterator[] args = new SequenceIterator[1];
            // When there is no context item, the argument is whatever the singleton iterator makes
            // of a null item.
            args[0] = SingletonIterator.makeIterator(context.getContextItem());
            return fcf.invoke(args, context);
        }

        /// <summary>
        /// Constructor used for serialization
        /// </summary>
        protected internal ContextCall(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

}
