/*
 * Supplies a built-in rule, as one shared instance, that writes each processed item to the
 * context's current receiver. Nodes are copied according to their kind, text nodes are emitted as
 * characters, and non-node items are appended unchanged. A node kind not listed in the switch
 * produces no output.
 */
namespace com.weldelia.expr
{


    using Expression = net.sf.saxon.expr.Expression;
    using XPathContext = net.sf.saxon.expr.XPathContext;
    using XPathContextMajor = net.sf.saxon.expr.XPathContextMajor;
    using ParameterSet = net.sf.saxon.expr.instruct.ParameterSet;
    using NodeInfo = net.sf.saxon.om.NodeInfo;
    using Item = net.sf.saxon.om.Item;
    using StructuredQName = net.sf.saxon.om.StructuredQName;
    using AxisIterator = net.sf.saxon.tree.iter.AxisIterator;
    using XPathException = net.sf.saxon.trans.XPathException;
    using ExpressionVisitor = net.sf.saxon.expr.parser.ExpressionVisitor;
    using SequenceReceiver = net.sf.saxon.@event.SequenceReceiver;
    using BuiltInRuleSet = net.sf.saxon.trans.BuiltInRuleSet;
    using TailCall = net.sf.saxon.expr.instruct.TailCall;
    using Type = net.sf.saxon.type.Type;

    /// <summary>
    /// This rule set represents Saxon's invention of a built-in template rule that performs
    /// a copy, including subtree.
    /// </summary>
    [System.Serializable]
    public class DeepCopyRuleSet : java.lang.Object, BuiltInRuleSet
    {

        /// <summary>
        /// The private constructor keeps this the only instance, and callers reach it through
        /// getInstance.
        /// </summary>
        private static DeepCopyRuleSet THE_INSTANCE = new DeepCopyRuleSet();

        private DeepCopyRuleSet()
        {
        }

        /// <summary>
        /// Get the singular instance of this class
        /// </summary>
        /// <returns>the singular instance</returns>
        public static DeepCopyRuleSet getInstance()
        {
            return THE_INSTANCE;
        }

        /// <exception cref="XPathException"/>
        public virtual void process(Item item, ParameterSet parameters, ParameterSet tunnelParams, XPathContext context, int locationId)
        {

            // Anything that is not a NodeInfo, such as an atomic value, takes the else branch and
            // is appended to the receiver as it is, with locationId.
            if (item is NodeInfo)
            {

                NodeInfo node = (NodeInfo)item;
                // Document, attribute, comment, processing-instruction and namespace nodes are
                // copied with option value 0, and elements with 2. The second copy argument is the
                // only thing that differs between these cases.
                switch (node.getNodeKind())
                {
                    case Type.DOCUMENT:
                        node.copy(context.getReceiver(), 0, 0);
                        break;
                    case Type.ELEMENT:
                        node.copy(context.getReceiver(), 2, 0);
                        break;
                    case Type.TEXT:
                        // A text node is sent as its string value rather than copied as a node,
                        // carrying locationId.
                        context.getReceiver().characters(item.getStringValueCS(), locationId, 0);
                        break;
                    case Type.ATTRIBUTE:
                    case Type.COMMENT:
                    case Type.PROCESSING_INSTRUCTION:
                    case Type.NAMESPACE:
                        node.copy(context.getReceiver(), 0, 0);
                        break;
                }
            }
            else
            {
                // atomic values (XSLT 2.0)
                context.getReceiver().append(item, locationId, 0);
            }
        }
    }

}
