/*
 * Defines a one-argument XPath extension function that compiles a string of XQuery source into an
 * XQueryExpression and returns it wrapped as an external object. Saxon reads the name, arity and
 * types from the definition, then calls makeCallExpression to get a call object. That object's
 * supplyStaticContext runs when the calling expression is compiled and rejects configurations that
 * lack the licensed feature. Its call method runs at evaluation time and returns an empty sequence
 * when the argument is empty.
 */
using System;
namespace com.weldelia.extfn
{

using Saxon = net.sf.saxon;
using Context = net.sf.saxon.expr.XPathContext;
using Item = net.sf.saxon.om.Item;
using SequenceIterator = net.sf.saxon.om.SequenceIterator;
using SingletonIterator = net.sf.saxon.om.SingletonIterator;
using EmptyIterator = net.sf.saxon.om.EmptyIterator;
using ExtensionFunctionDefinition = net.sf.saxon.functions.ExtensionFunctionDefinition;
using ExtensionFunctionCall = net.sf.saxon.functions.ExtensionFunctionCall;
using StructuredQName = net.sf.saxon.om.StructuredQName;
using RuntimeException = net.sf.saxon.trans.XPathException;
using SequenceType = net.sf.saxon.value.SequenceType;
using ObjectValue = net.sf.saxon.value.ObjectValue;
using ExternalObjectType = net.sf.saxon.type.ExternalObjectType;
using XQueryExpression = net.sf.saxon.query.XQueryExpression;
using StaticContext = net.sf.saxon.expr.StaticContext;
using StaticProperty = net.sf.saxon.expr.StaticProperty;
using StaticQueryContext = net.sf.saxon.query.StaticQueryContext;
using XPathException = net.sf.saxon.trans.XPathException;




public class CompileQuery:ExtensionFunctionDefinition
{
    public CompileQuery()
    {
    }
    private static StructuredQName qName
         = new StructuredQName("", "http://saxon.sf.net/", "compile-query");

    /// <summary>
    /// Zero-or-one external object of type XQueryExpression, so both the compiled result and the
    /// empty result for an empty argument conform.
    /// </summary>
    public static SequenceType compiledQueryType =
        SequenceType.makeSequenceType(new ExternalObjectType(typeof(XQueryExpression)),
            StaticProperty.ALLOWS_ZERO_OR_ONE);

    public override StructuredQName getFunctionQName()
    { return qName; }

    public override int getMinimumNumberOfArguments()
    { return 1; }

    public override int getMaximumNumberOfArguments()
    { return 1; }

    /*@NotNull*/
    public override SequenceType[] getArgumentTypes()
    {
        // The optional string lets callers pass an empty sequence, which call answers with an
        // empty sequence instead of an error.
        return new SequenceType[]{
            SequenceType.OPTIONAL_STRING
        };
    }

    public override SequenceType getResultType(SequenceType[] suppliedArgumentTypes)
    {
        return compiledQueryType;
    }

    public override ExtensionFunctionCall makeCallExpression()
    {
        return new CompileQueryCall();
    }

    private sealed class CompileQueryCall : ExtensionFunctionCall {

		public override void supplyStaticContext(StaticContext context, int locationId, net.sf.saxon.expr.Expression[] arguments) {
            // check that this function is licensed in this Configuration
            if (!context.getConfiguration().isLicensedFeature(7)) {
                String message = "saxon:compile-query() is not licensed in this Configuration";
                throw new XPathException(message);
            }
        }

        public override SequenceIterator call(SequenceIterator[] arguments, Context context) {
            // Only one item is read because the declared argument type allows at most one; null
            // means the argument was empty.
            Item item = arguments[0].next();
            if (item == null) {
                return EmptyIterator.getInstance();
            }
            string query = item.getStringValue();
            // A fresh static context from the caller's configuration is made on every call, so
            // each evaluation compiles the text anew and nothing is cached between calls.
            StaticQueryContext sqc = context.getConfiguration().newStaticQueryContext();
            XQueryExpression expr = sqc.compileQuery(query);
            // Wrapping in ObjectValue lets the compiled expression travel through XPath as a value
            // matching compiledQueryType.
            return SingletonIterator.makeIterator(new ObjectValue(expr));
        }
    }



}
}
