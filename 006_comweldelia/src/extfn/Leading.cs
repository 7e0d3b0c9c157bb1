using net.sf.saxon.expr;
using net.sf.saxon.functions;
using net.sf.saxon.om;
using net.sf.saxon.trans;
using net.sf.saxon.value;

namespace com.weldelia.extfn
{
    /**
    * This class implements the saxon:leading higher-order function.
    */

    [System.Serializable]
    public class Leading : GeneralFilterFunction
    {

        public override StructuredQName getFunctionQName()
        {
            return qName;
        }

        private static readonly StructuredQName qName = new StructuredQName("", NamespaceConstant.SAXON, "leading");

        /**
         * Create a call to the extension function.
         *
         *
         * @return an instance of ExtensionFunctionCall, which performs the actual function call.
         */

        public override ExtensionFunctionCall makeCallExpression()
        {
            return new LeadingCall();
        }

        /**
         * This class is an instance of ExtensionFunctionCall, and it handles the call of saxon:leading.
         * With very large inputSequences, it's inadvisable to read the entire input into a list - especially if not all items
         * in the inputSequence are to be output. So we use a lazy implementation which fetches new values
         * from the input inputSequence until it runs out of input or until the supplied function returns false.
         */

        [System.Serializable]
        internal sealed class LeadingCall : GeneralFilterFunction.GeneralFilterFunctionCall
        {

            internal LeadingCall()
            {
            }

            public override SequenceIterator call(SequenceIterator[] arguments, XPathContext context)
            {

                // The supplied context will be freed at the end of the calling expression: so we
                // make a copy for use by the iterator.

                XPathContextMajor contextCopy = context.newCleanContext();

                // With one argument, each item is tested by its atomized effective boolean value.
                FunctionItem test = arguments.Length == 2 ? (FunctionItem)arguments[1].next() : atomizer;

                // The iterator is lazy: input is consumed only as far as the first item that fails
                // the test.
                return new LeadingIterator(arguments[0], test, contextCopy);
            }

        }




        /**
        * Iterator to implement the lazy semantics of saxon:leading(). Upon request, it obtains the next
        * inputSequence value if one is available, then evaluates the supplied function with this value as an
        * argument; if the result is true, it returns the value, otherwise it closes the inputSequence
        * and returns no more items.
        */

        internal sealed class LeadingIterator : SequenceIterator
        {
            /// <summary>
            /// Once set, this flag stays set, so later calls return null even if the base still has
            /// items.
            /// </summary>
            private bool exhausted = false;
            /// <summary>
            /// This array is reused for each call, so the function sees exactly one argument per
            /// invocation.
            /// </summary>
            private ValueRepresentation[] args = new ValueRepresentation[1];
            private SequenceIterator @base;
            private FunctionItem function;
            private XPathContext context;

            /**
              * Create a LeadingIterator
              * @param base iterator over the input sequence
              * @param function predicate applied to each item, to determine whether it is accepted (if true)
              *                 or stops the sequence (if false)
              * @param context XPath evaluation context to be used in calling the predicate
              */

            public LeadingIterator(SequenceIterator @base, FunctionItem function, XPathContext context)
            {
                this.@base = @base;
                this.function = function;
                this.context = context;
            }

            public Item next()
            {
                if (exhausted)
                {
                    return null;
                }
                // Running out of input ends the sequence without setting the flag; later calls
                // keep asking the base.
                Item inputSequence = @base.next();
                if (inputSequence == null)
                {
                    return null;
                }
                args[0] = (ValueRepresentation)inputSequence;
                // The test result is reduced to its effective boolean value, so an empty result
                // counts as false.
                bool nextFlag =
                        ExpressionTool.effectiveBooleanValue(
                        Value.asIterator(function.invoke(args, context)));
                if (nextFlag)
                {
                    return inputSequence;
                }
                else
                {
                    // Indicate that the input inputSequence is exhausted
                    exhausted = true;
                    // The base is closed as soon as one item fails, so no further input is read.
                    @base.close();
                    return null;
                }
            }

            public Item current()
            {
                // After the stop, current and position report no item (null and -1), hiding the
                // rejected item the base still holds.
                return (exhausted ? null : @base.current());
            }

            public int position()
            {
                return (exhausted ? -1 : @base.position());
            }

            public void close()
            {
                @base.close();
            }

            public SequenceIterator getAnother()
            {
                // A fresh iterator over a new base, starting unexhausted with the same test and
                // context, so the result can be read again from the start.
                return new LeadingIterator(@base.getAnother(), function, context);
            }

            /**
            * Get properties of this iterator, as a bit-significant integer.
            *
            * @return the properties of this iterator. It is always
            *         acceptable to return the value zero, indicating that there are no known special properties.
            */

            public int getProperties()
            {
                return 0;
            }
        }


    }
}
