/*
 * Acts as a built-in rule set that raises a dynamic error instead of running default processing
 * when no template rule matches an item.
 */
using System;

namespace com.weldelia.expr {
[System.Serializable]
public class FailRuleSet : java.lang.Object, net.sf.saxon.trans.BuiltInRuleSet {
    /// <summary>
    /// A single shared instance; the private constructor means getInstance is the only source.
    /// </summary>
    private static FailRuleSet THE_INSTANCE = new FailRuleSet();

    private FailRuleSet() {
    }

    public static com.weldelia.expr.FailRuleSet getInstance() {
        return THE_INSTANCE;
    }

    /// <summary>
    /// The message names a node by its path or an atomic value by its string value, and raises
    /// XTDE0555 located through the receiver's location provider and locationId.
    /// </summary>
    public virtual void process(net.sf.saxon.om.Item item, net.sf.saxon.expr.instruct.ParameterSet parameters, net.sf.saxon.expr.instruct.ParameterSet tunnelParams, net.sf.saxon.expr.XPathContext context, int locationId) {
        string id = item is net.sf.saxon.om.NodeInfo
                ? "the node " + net.sf.saxon.tree.util.Navigator.getPath((net.sf.saxon.om.NodeInfo)item)
                : "the atomic value " + item.getStringValue();
        net.sf.saxon.trans.XPathException err = new net.sf.saxon.trans.XPathException("No user-defined template rule matches " + id, "XTDE0555");
        net.sf.saxon.expr.parser.ExpressionLocation locator = new net.sf.saxon.expr.parser.ExpressionLocation(
                context.getReceiver().getPipelineConfiguration().getLocationProvider(), (long)locationId);
        err.setLocator(locator);
        throw err;
    }
}
}
