/*
 * Defines a one-argument XPath extension function that compiles a stylesheet document node into a
 * JAXP Templates object and returns it wrapped as an external object. Saxon uses the definition
 * for name, arity and types, then obtains a call object from makeCallExpression. The call object
 * checks licensing in supplyStaticContext when the calling expression is compiled. It compiles the
 * stylesheet in call at evaluation time, using a factory bound to the caller's configuration,
 * error listener and URI resolver. An empty argument yields an empty result, and compilation
 * failures surface as XPath errors.
 */
using System;
namespace com.weldelia.extfn
{

using Saxon = net.sf.saxon;
using Configuration = net.sf.saxon.Configuration;
using TransformerFactoryImpl = net.sf.saxon.TransformerFactoryImpl;
using Context = net.sf.saxon.expr.XPathContext;
using Item = net.sf.saxon.om.Item;
using DocumentInfo = net.sf.saxon.om.DocumentInfo;
using SequenceIterator = net.sf.saxon.om.SequenceIterator;
using UnfailingIterator = net.sf.saxon.om.UnfailingIterator;
using SingletonIterator = net.sf.saxon.om.SingletonIterator;
using EmptyIterator = net.sf.saxon.om.EmptyIterator;
using ExtensionFunctionDefinition = net.sf.saxon.functions.ExtensionFunctionDefinition;
using ExtensionFunctionCall = net.sf.saxon.functions.ExtensionFunctionCall;
using StructuredQName = net.sf.saxon.om.StructuredQName;
using RuntimeException = net.sf.saxon.trans.XPathException;
using XPathException = net.sf.saxon.trans.XPathException;
using SequenceType = net.sf.saxon.value.SequenceType;
using ObjectValue = net.sf.saxon.value.ObjectValue;
using ExternalObjectType = net.sf.saxon.type.ExternalObjectType;
using StaticContext = net.sf.saxon.expr.StaticContext;
using StaticProperty = net.sf.saxon.expr.StaticProperty;
using Source = javax.xml.transform.Source;
using Templates = javax.xml.transform.Templates;
using TransformerConfigurationException = javax.xml.transform.TransformerConfigurationException;




public class CompileStylesheet:ExtensionFunctionDefinition
{
    public CompileStylesheet()
    {
    }
    private static StructuredQName qName
         = new StructuredQName("", "http://saxon.sf.net/", "compile-stylesheet");

    /// <summary>
    /// Zero-or-one external object of type Templates, covering both the compiled stylesheet and the
    /// empty result for an empty argument.
    /// </summary>
    public static SequenceType compiledStylesheetType =
        SequenceType.makeSequenceType(new ExternalObjectType(typeof(Templates)),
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
        // Only an optional document node is accepted, which is what lets call cast the item
        // straight to DocumentInfo.
        return new SequenceType[]{
            SequenceType.OPTIONAL_DOCUMENT_NODE
        };
    }

    public override SequenceType getResultType(SequenceType[] suppliedArgumentTypes)
    {
        return compiledStylesheetType;
    }

    public override ExtensionFunctionCall makeCallExpression()
    {
        return new CompileStylesheetCall();
    }

    private sealed class CompileStylesheetCall : ExtensionFunctionCall {

		public override void supplyStaticContext(StaticContext context, int locationId, net.sf.saxon.expr.Expression[] arguments) {
            // check that this function is licensed in this Configuration
            if (!context.getConfiguration().isLicensedFeature(7)) {
                String message = "saxon:compile-stylesheet() is not licensed in this Configuration";
                throw new XPathException(message);
            }
        }

        public override SequenceIterator call(SequenceIterator[] arguments, Context context) {

            // The cast relies on the declared document-node argument type; next returns null for
            // an empty argument, which maps to an empty result.
            DocumentInfo doc = (DocumentInfo)arguments[0].next();
            if (doc == null) {
                return EmptyIterator.getInstance();
            }
            try {
                // Building the factory on the caller's Configuration makes the compiled stylesheet
                // share that configuration rather than a separate one.
                TransformerFactoryImpl factory = new TransformerFactoryImpl(context.getConfiguration());
                // Borrowing the running controller's error listener and URI resolver means compile
                // errors are reported, and relative includes or imports are resolved, the same way
                // as for the calling transformation.
                factory.setErrorListener(context.getController().getErrorListener());
                factory.setURIResolver(context.getController().getURIResolver());
                Templates sheet = factory.newTemplates(doc);
                return SingletonIterator.makeIterator(new ObjectValue(sheet));
            } catch (TransformerConfigurationException err) {
                // Rewrapping the JAXP exception turns a stylesheet compile failure into a dynamic
                // XPath error at the call site.
                throw new XPathException(err);
            }
        }
    }



}
}
