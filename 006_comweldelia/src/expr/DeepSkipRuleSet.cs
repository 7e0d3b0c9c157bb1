/*
 * Supplies a built-in rule, as one shared instance, that writes nothing for the item itself. For
 * element and document nodes only, it applies templates in the current mode to their children,
 * passing on the same parameters and tunnel parameters. Other node kinds and atomic values are
 * dropped without output.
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
    /// This rule set represents Saxon's invention of a built-in template rule that outputs
    /// nothing for the node itself, but applies templates to the children of element and
    /// document nodes.
    /// </summary>
    [System.Serializable]
    public class DeepSkipRuleSet : java.lang.Object, BuiltInRuleSet
    {

        private static DeepSkipRuleSet THE_INSTANCE = new DeepSkipRuleSet();

        private DeepSkipRuleSet()
        {
        }

        /// <summary>
        /// Get the singular instance of this class
        /// </summary>
        /// <returns>the singular instance</returns>
        public static DeepSkipRuleSet getInstance()
        {
            return THE_INSTANCE;
        }

        /// <exception cref="XPathException"/>
        public virtual void process(Item item, ParameterSet parameters, ParameterSet tunnelParams, XPathContext context, int locationId)
        {

            if (item is NodeInfo)
            {

                int kind = ((NodeInfo)item).getNodeKind();
                // Only these two kinds can have children, so only they are descended into. For a
                // text node, for example, nothing happens at all.
                if (kind == Type.ELEMENT || kind == Type.DOCUMENT)
                {
                    AxisIterator kids = ((NodeInfo)item).iterateAxis(net.sf.saxon.om.Axis.CHILD);
                    // Children are processed in a fresh major context whose current iterator is
                    // the child axis, so the caller's own context keeps its focus. The originating
                    // construct type on the new context is set to 2010.
                    XPathContextMajor ctx2 = context.newContext();
                    ctx2.setOriginatingConstructType(2010);
                    ctx2.setCurrentIterator(kids);
                    // applyTemplates may return a deferred TailCall. The loop keeps running each
                    // returned tail call until none remains, so all child processing finishes
                    // before process returns.
                    TailCall tc = ctx2.getCurrentMode().applyTemplates(parameters, tunnelParams, ctx2, locationId);
                    while (tc != null)
                    {
                        tc = tc.processLeavingTail();
                    }
                }
            }
        }
    }

}
