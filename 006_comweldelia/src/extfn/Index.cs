/*
 * Registers saxon:index, which takes a sequence, an expression prepared by saxon:expression and an
 * optional collation name, and returns one object item wrapping an IndexedSequence. The sequence,
 * the atomized expression and a collator are combined to build that IndexedSequence. When the
 * collation is absent or a literal, supplyStaticContext resolves it at compile time and stores it
 * in the call object, and copyLocalData carries it to fresh instances. Otherwise call resolves it
 * from the third argument at run time. rewrite rejects the call outright when the configuration is
 * not licensed.
 */
using com.weldelia.extra;
using java.net;
using net.sf.saxon;
using net.sf.saxon.expr;
using net.sf.saxon.functions;
using net.sf.saxon.om;
using net.sf.saxon.sort;
using net.sf.saxon.trans;
using net.sf.saxon.value;

namespace com.weldelia.extfn
{
    [System.Serializable]
    public class Index : ExtensionFunctionDefinition
    {
        private static readonly StructuredQName qName = new StructuredQName("", NamespaceConstant.SAXON, "index");

        public override StructuredQName getFunctionQName()
        {
            return qName;
        }

        /// <summary>
        /// The optional third argument names the collation used to compare keys.
        /// </summary>
        public override int getMinimumNumberOfArguments() { return 2; }
        public override int getMaximumNumberOfArguments() { return 3; }

        public override SequenceType[] getArgumentTypes()
        {
            return new SequenceType[] { SequenceType.ANY_SEQUENCE, SequenceType.SINGLE_ATOMIC, SequenceType.SINGLE_STRING };
        }

        public override SequenceType getResultType(SequenceType[] suppliedArgumentTypes)
        {
            // The single item is an ObjectValue holding the IndexedSequence, not a node or atomic
            // value.
            return SequenceType.SINGLE_ITEM;
        }

        public override ExtensionFunctionCall makeCallExpression()
        {
            return new IndexCall();
        }


        /**
          * Create a sequence of indexed elements
          */

        [System.Serializable]
        internal sealed class IndexCall : ExtensionFunctionCall
        {

            /// <summary>
            /// Captured from the static context so relative collation names can be resolved, both
            /// at compile time and at run time.
            /// </summary>
            private string baseURI;
            /// <summary>
            /// Stays null when a third argument is present but not a literal, which tells call to
            /// resolve the collation at run time.
            /// </summary>
            private StringCollator stringCollator;

            internal IndexCall()
            {
            }

            public override void supplyStaticContext(StaticContext context, int locationId, Expression[] arguments)
            {
                this.baseURI = context.getBaseURI();
                // With two arguments the default collation applies; a literal third argument is
                // resolved now; any other third argument is left for call.
                if (arguments.Length == 2)
                {
                    string collationName = context.getDefaultCollationName();
                    stringCollator = context.getCollation(collationName);
                }
                else if (arguments[2] is Literal)
                {
                    string collationName = getCollationName(
                            ((Literal)arguments[2]).getValue().getStringValue());
                    stringCollator = context.getCollation(collationName);
                }
            }

            private string getCollationName(string name)
            {
                try
                {
                    URI collationURI = new URI(name);
                    // A relative name is resolved against the static base URI, so the same
                    // relative string can name different collations in modules with different base
                    // URIs.
                    if (!collationURI.isAbsolute())
                    {
                        // Without a base URI a relative name cannot be resolved, so this is raised
                        // as static error XPST0001.
                        if (baseURI == null)
                        {
                            XPathException error = new XPathException(
                                    "The collation name is a relative URI, but the base URI is unknown");
                            error.setErrorCode("XPST0001");
                            error.setIsStaticError(true);
                            throw error;
                        }
                        URI @base = new URI(baseURI);
                        collationURI = @base.resolve(collationURI);
                    }
                    return collationURI.toString();
                }
                catch (URISyntaxException)
                {
                    // Any string that java.net.URI cannot parse ends here as static error
                    // FOCH0002, whether it came from a literal or from a run-time value.
                    XPathException error = new XPathException(
                            "Collation name '" + name + "' is not a valid URI");
                    error.setErrorCode("FOCH0002");
                    error.setIsStaticError(true);
                    throw error;
                }
            }

            public override Expression rewrite(StaticContext env, Expression[] args)
            {
                if (!env.getConfiguration().isLicensed())
                {
                    throw new XPathException("saxon:index() requires a Saxon-EE license");
                }
                else
                {
                    return base.rewrite(env, args);
                }
            }

            /// <summary>
            /// Fresh copies of the call do not rerun supplyStaticContext, so without this the
            /// copies would lose the base URI and any precompiled collator.
            /// </summary>
            public override void copyLocalData(ExtensionFunctionCall destination)
            {
                ((IndexCall)destination).baseURI = baseURI;
                ((IndexCall)destination).stringCollator = stringCollator;
            }

            public override SequenceIterator call(SequenceIterator[] arguments, XPathContext context)
            {

                StringCollator collator = (StringCollator)stringCollator;
                // Only the first item of the third argument is read as the collation name.
                if (collator == null && arguments.Length > 2)
                {
                    string collationName = getCollationName(arguments[2].next().getStringValue());
                    collator = context.getCollation(collationName);
                }
                if (collator != null)
                {
                    Platform platform = Configuration.getPlatform();
                    // The platform must be able to produce collation keys for the collator, so a
                    // collation without them is rejected here.
                    if (!platform.canReturnCollationKeys(collator))
                    {
                        throw new XPathException(
                                "Collation used for saxon:index() must support generation of collation keys");
                    }
                }
                else
                {
                    // With no collation from either source, Unicode codepoint comparison is used.
                    collator = CodepointCollator.getInstance();
                }

                AtomicValue arg = (AtomicValue)arguments[1].next();
                // Anything other than an ObjectValue wrapping a PreparedExpression falls to the
                // error branch below.
                if (arg is ObjectValue &&
                        ((ObjectValue)arg).getObject() is Evaluate.PreparedExpression)
                {
                    // The Atomizer wrapper makes the index keys the typed values of the
                    // expression's result rather than the nodes themselves.
                    Expression toBeIndexed = ((Evaluate.PreparedExpression)((ObjectValue)arg).getObject()).expression;
                    // Change the first expression into one giving the typed values
                    toBeIndexed = new Atomizer(toBeIndexed);
                    // Create the indexedValue object
                    IndexedValue indexedValue = new IndexedValue(arguments[0]);

                    // Now create a new sequence item which returns the indexed inputSequence
                    IndexedSequence sequence =
                            new IndexedSequence(indexedValue, toBeIndexed, collator);
                    return SingletonIterator.makeIterator(new ObjectValue(sequence));
                }
                else
                {
                    XPathException err = new XPathException(
                            "Second argument of saxon:index must be an expression, as returned by saxon:expression");
                    err.setXPathContext(context);
                    throw err;
                }
            }


        }
    }
}
