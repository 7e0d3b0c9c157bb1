/*
 * Defines a four-argument XPath extension function that compares two sequences with Saxon's
 * deep-equal logic, tuned by an optional collation name and a string of single-letter flags. At
 * compile time the call object records the static context's default collation. Saxon may copy the
 * call object, and copyLocalData carries that value into the copy. At evaluation, call optionally
 * dumps both sequences to standard error, picks the collation and builds a comparer. It then turns
 * the flag letters into a bit mask and returns the single boolean from DeepEqual.deepEquals.
 */
using System;
namespace com.weldelia.extfn
{



using Saxon = net.sf.saxon;
using Context = net.sf.saxon.expr.XPathContext;
using Item = net.sf.saxon.om.Item;
using GenericAtomicComparer = net.sf.saxon.sort.GenericAtomicComparer;
using DeepEqualFn = net.sf.saxon.functions.DeepEqual;
using SequenceIterator = net.sf.saxon.om.SequenceIterator;
using SingletonIterator = net.sf.saxon.om.SingletonIterator;
using ExtensionFunctionDefinition = net.sf.saxon.functions.ExtensionFunctionDefinition;
using ExtensionFunctionCall = net.sf.saxon.functions.ExtensionFunctionCall;
using StructuredQName = net.sf.saxon.om.StructuredQName;
using RuntimeException = net.sf.saxon.trans.XPathException;
using SequenceType = net.sf.saxon.value.SequenceType;
using BooleanValue = net.sf.saxon.value.BooleanValue;
using StaticContext = net.sf.saxon.expr.StaticContext;
using XPathException = net.sf.saxon.trans.XPathException;
using Properties = java.util.Properties;
using QueryResult = net.sf.saxon.query.QueryResult;
using StreamResult = javax.xml.transform.stream.StreamResult;




public class DeepEqual:ExtensionFunctionDefinition
{
    public DeepEqual()
    {
    }
    private static StructuredQName qName
         = new StructuredQName("", "http://saxon.sf.net/", "deep-equal");

    /*@NotNull*/ private static SequenceType[] argumentTypes
         = new SequenceType[]{
             SequenceType.ANY_SEQUENCE,
             SequenceType.ANY_SEQUENCE,
             SequenceType.OPTIONAL_STRING,
             SequenceType.SINGLE_STRING};

    public override StructuredQName getFunctionQName()
    { return qName; }

    public override int getMinimumNumberOfArguments()
    { return 4; }

    public override int getMaximumNumberOfArguments()
    { return 4; }

    /*@NotNull*/
    public override SequenceType[] getArgumentTypes()
    {
        return argumentTypes;
    }

    public override SequenceType getResultType(SequenceType[] suppliedArgumentTypes)
    {
        return SequenceType.SINGLE_BOOLEAN;
    }

    public override ExtensionFunctionCall makeCallExpression()
    {
        return new DeepEqualCall();
    }

    private sealed class DeepEqualCall : ExtensionFunctionCall {
		/// <summary>
		/// Captured from the static context at compile time and used whenever the collation
		/// argument is empty.
		/// </summary>
		private String defaultCollation;

        public override void supplyStaticContext(StaticContext context, int locationId, net.sf.saxon.expr.Expression[] arguments) {
            defaultCollation = context.getDefaultCollationName();
        }

        public override void copyLocalData(ExtensionFunctionCall destination) {
            ((DeepEqualCall)destination).defaultCollation = defaultCollation;
        }

        public override SequenceIterator call(SequenceIterator[] arguments, Context context) {

            // The flags argument is declared as exactly one string, so next is not expected to
            // return null here.
            String flags = arguments[3].next().getStringValue();
            // With '!', both sequences are written to standard error as indented XML for
            // debugging; getAnother supplies fresh iterators, so the dump does not consume the
            // ones later passed to deepEquals.
            if (flags.IndexOf('!') >= 0) {
                Properties outputProps = new Properties();
                outputProps.setProperty("method", "xml");
                outputProps.setProperty("indent", "yes");
                Console.Error.WriteLine("DeepEqual: first argument:");
                QueryResult.serialize(QueryResult.wrap(arguments[0].getAnother(), context.getConfiguration()),
                        new StreamResult(java.lang.System.err), outputProps);
                Console.Error.WriteLine("DeepEqual: second argument:");
                QueryResult.serialize(QueryResult.wrap(arguments[1].getAnother(), context.getConfiguration()),
                        new StreamResult(java.lang.System.err), outputProps);
            }

            /*@Nullable*/ Item coll = arguments[2].next();
            // An empty third argument falls back to the captured default collation; otherwise the
            // given name is resolved through the dynamic context.
            String collation = (coll == null ? defaultCollation : coll.getStringValue());
            GenericAtomicComparer comparer = new GenericAtomicComparer(context.getCollation(collation), context);

            // Each flag letter is tested case-sensitively and ORs in one option bit. For example,
            // "NCw" gives INCLUDE_NAMESPACES | INCLUDE_COMMENTS | EXCLUDE_WHITESPACE_TEXT_NODES,
            // while any letter not listed adds nothing.
            int flag = 0;
            if (flags.IndexOf('N') >= 0) flag |= DeepEqualFn.INCLUDE_NAMESPACES;
            if (flags.IndexOf('J') >= 0) flag |= DeepEqualFn.JOIN_ADJACENT_TEXT_NODES;
            if (flags.IndexOf('C') >= 0) flag |= DeepEqualFn.INCLUDE_COMMENTS;
            if (flags.IndexOf('P') >= 0) flag |= DeepEqualFn.INCLUDE_PROCESSING_INSTRUCTIONS;
            if (flags.IndexOf('F') >= 0) flag |= DeepEqualFn.INCLUDE_PREFIXES;
            if (flags.IndexOf('S') >= 0) flag |= DeepEqualFn.COMPARE_STRING_VALUES;
            if (flags.IndexOf('A') >= 0) flag |= DeepEqualFn.COMPARE_ANNOTATIONS;
            if (flags.IndexOf('w') >= 0) flag |= DeepEqualFn.EXCLUDE_WHITESPACE_TEXT_NODES;
            if (flags.IndexOf('?') >= 0) flag |= DeepEqualFn.WARNING_IF_FALSE;

            // The original iterators for both sequences go straight to deepEquals together with
            // the comparer and the assembled flag mask.
            bool b = DeepEqualFn.deepEquals(arguments[0], arguments[1], comparer, context.getConfiguration(), flag);
            // The result is always exactly one boolean, matching the declared SINGLE_BOOLEAN
            // result type.
            return SingletonIterator.makeIterator(BooleanValue.get(b));
        }
    }



}
}
