using java.io;
using java.net;
using java.util;
using net.sf.saxon.expr;
using net.sf.saxon.functions;
using net.sf.saxon.om;
using net.sf.saxon.trans;
using net.sf.saxon.value;

namespace com.weldelia.extfn
{
    /// <summary>
    /// Defines saxon:last-modified(uri?), returning the last-modified time of the resource, or an
    /// empty sequence.
    /// </summary>
    [System.Serializable]
    public class LastModified : ExtensionFunctionDefinition
    {

        private static StructuredQName functionName = new StructuredQName("saxon", NamespaceConstant.SAXON, "last-modified");



        public override StructuredQName getFunctionQName()
        {
            return functionName;
        }

        public override int getMinimumNumberOfArguments()
        {
            return 1;
        }

        public override int getMaximumNumberOfArguments()
        {
            return 1;
        }

        public override SequenceType[] getArgumentTypes()
        {
            // An empty argument is allowed and yields an empty result.
            return new SequenceType[] { SequenceType.OPTIONAL_STRING };
        }

        public override SequenceType getResultType(SequenceType[] suppliedArgumentTypes)
        {
            return SequenceType.OPTIONAL_DATE_TIME;
        }

        /**
         * Get the call expression that corresponds to a call on this extension function
         *
         *
         * @return an instance of LastModifiedCall
         */

        public override ExtensionFunctionCall makeCallExpression()
        {
            return new LastModifiedCall();
        }



        [System.Serializable]
        internal sealed class LastModifiedCall : ExtensionFunctionCall
        {
            /// <summary>
            /// Relative URIs are resolved against this base, captured at compile time and carried
            /// across by copyLocalData.
            /// </summary>
            private string staticBaseURI;

            internal LastModifiedCall()
            {
            }

            /**
             * Preload static information (available at compile time). The local data is copied to the fresh instance
             * of this class by the copyLocalData method.
             *
             * @param context       Static context, supplying the static base URI
             * @param locationId    an integer which can be held to identify the location
             *                      in the query/stylesheet (currently unused)
             * @param arguments     the expressions supplied by the user as arguments to the function
             *                      (currently unused).
             */

            public override void supplyStaticContext(StaticContext context, int locationId, Expression[] arguments)
            {
                staticBaseURI = context.getBaseURI();
            }

            /**
             * Copy local data from the caller FunctionCall to the destination FunctionCall.
             * @param destination the copy of the function call to which data should be copied.
             */

            public override void copyLocalData(ExtensionFunctionCall destination)
            {
                ((LastModifiedCall)destination).staticBaseURI = staticBaseURI;
            }

            /**
             * Call the function
             *
             *
             * @param arguments the values of the arguments, supplied as Saxon iterators
             * @param context
             * @return the result of the function  @throws net.sf.saxon.trans.XPathException
            */

            public override SequenceIterator call(SequenceIterator[] arguments, XPathContext context)
            {
                Item itemp1 = arguments[0].next();

                // An empty argument sequence gives an empty result without touching any resource.
                if (itemp1 == null)
                {
                    return EmptyIterator.getInstance();
                }

                string href = itemp1.getStringValue();

                URI absoluteURI;
                try
                {
                    // A relative href with a null base URI may not resolve; syntax errors are
                    // reported as FODC0005.
                    absoluteURI = ResolveURI.makeAbsolute(href, staticBaseURI);
                }
                catch (URISyntaxException err)
                {
                    XPathException e = new XPathException(
                            "Invalid URI passed to saxon:last-modified(). Base='" + staticBaseURI
                            + " Relative='" + href, err);
                    e.setErrorCode("FODC0005");
                    throw e;
                }

                // Validate %-encoding in the href
                EscapeURI.checkPercentEncoding(absoluteURI.toString());

                URL url;

                try
                {
                    // A URI whose scheme has no URL handler fails here and is also reported as
                    // FODC0005.
                    url = absoluteURI.toURL();
                }
                catch (MalformedURLException err)
                {
                    XPathException e = new XPathException(
                            "Invalid URL passed to saxon:last-modified(). Base='" + staticBaseURI
                            + " Relative='" + href, err);
                    e.setErrorCode("FODC0005");
                    throw e;
                }

                URLConnection connection;
                long epoch;

                try
                {
                    connection = url.openConnection();

                    // Ask the remote resource to send it in a compressed form.
                    connection.setRequestProperty("Accept-Encoding", "gzip");
                    // The connection is opened only to read the header; the body is not read.
                    connection.connect();

                    epoch = connection.getLastModified();

                    // Release the stream or socket opened by connect(); only the header was needed.
                    if (connection is HttpURLConnection)
                    {
                        ((HttpURLConnection)connection).disconnect();
                    }
                    else
                    {
                        connection.getInputStream().close();
                    }

                }
                catch (IOException err)
                {
                    XPathException e = new XPathException(
                            "Cannot read from URI supplied to saxon:last-modified(). Base='" + staticBaseURI
                            + " Relative='" + href, err);
                    e.setErrorCode("FODC0002");
                    // Any I/O failure while connecting, including an unreachable host, is reported
                    // as FODC0002.
                    throw e;
                }

                // URLConnection reports 0 when the last-modified time is unknown, so that case
                // gives an empty result instead of the 1970 epoch.
                if (epoch == 0)
                {
                    return EmptyIterator.getInstance();
                }
                else
                {
                    // The milliseconds since the epoch become a timezoned dateTime in the default
                    // time zone; for example, 86400000 is one day after the epoch.
                    Calendar cal = Calendar.getInstance();
                    cal.setTimeInMillis(epoch);
                    return SingletonIterator.makeIterator(new DateTimeValue(cal, true));
                }

            }
        }
    }
}
