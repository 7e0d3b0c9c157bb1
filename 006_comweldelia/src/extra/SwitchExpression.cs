/*
 * Chooses and runs one of several branch expressions by matching the value of a subject expression
 * against a map of case keys, with a default branch when nothing matches. The map's keys are
 * compared against the subject's XPath-comparable form, built with the stored collation. The map's
 * values are the branch expressions. Each run (single item, sequence or push-style processing)
 * evaluates the subject once, looks up the branch and delegates to it. Static analysis (type
 * checking, cardinality, item type, promotion, copying, sub-expression replacement) visits the
 * subject, the default and every case expression, and some of these steps rewrite the map's values
 * in place.
 */
using System; 

namespace com.weldelia.extra {
#pragma warning disable 1591
public class SwitchExpression : net.sf.saxon.expr.Expression
{
    /// <summary>
    /// The map must hold branch expressions keyed by values in the same form that
    /// getXPathComparable produces with this collation, or lookups will never match.
    /// </summary>
    public SwitchExpression(net.sf.saxon.expr.Expression subject, global::java.util.Map map, net.sf.saxon.expr.Expression defaultAction, net.sf.saxon.sort.StringCollator collation)
    {
        this.subject = subject;
        this.map = map;
        this.defaultAction = defaultAction;
        this.collation = collation;
    }

    /// <summary>
    /// Starts from the default's cardinality and widens it with each case. For example, a default
    /// allowing exactly one item and a case allowing zero or one item give zero or one.
    /// </summary>
    protected internal override int computeCardinality()
    {
        int cardinality = defaultAction.getCardinality();
        global::java.util.Iterator actions = map.values().iterator();
        while (actions.hasNext())
        {
            net.sf.saxon.expr.Expression exp = (net.sf.saxon.expr.Expression)actions.next();
            cardinality = net.sf.saxon.value.Cardinality.union(cardinality, exp.getCardinality());
            // Once the union reaches zero-or-more it cannot widen further, so the remaining cases
            // are skipped.
            if (cardinality == net.sf.saxon.expr.StaticProperty.ALLOWS_ZERO_OR_MORE)
            {
                return cardinality;
            }
        }
        return cardinality;
    }

    public override net.sf.saxon.expr.Expression typeCheck(net.sf.saxon.expr.ExpressionVisitor visitor, net.sf.saxon.type.ItemType contextItemType)
    {
        // Each branch is replaced by its type-checked form. Because map.put reuses existing keys,
        // only the values change during the key iteration.
        subject = visitor.typeCheck(subject, contextItemType);
        defaultAction = visitor.typeCheck(defaultAction, contextItemType);
        global::java.util.Iterator keys = map.keySet().iterator();
        while (keys.hasNext())
        {
            object obj2 = keys.next();
            net.sf.saxon.expr.Expression expression = (net.sf.saxon.expr.Expression)map.get(obj2);
            map.put(obj2, visitor.typeCheck(expression, contextItemType));
        }
        return this;
    }

    public override net.sf.saxon.expr.Expression copy()
    {
        // Keys and the collation are shared with the copy, while the subject, default and every
        // branch expression are copied, so rewriting one tree does not touch the other.
        global::java.util.HashMap hashMap = new global::java.util.HashMap(map.size());
        global::java.util.Iterator keys = map.keySet().iterator();
        while (keys.hasNext())
        {
            object obj2 = keys.next();
            global::net.sf.saxon.expr.Expression expression = (global::net.sf.saxon.expr.Expression)map.get(obj2);
            hashMap.put(obj2, expression.copy());
        }
        return new SwitchExpression(subject.copy(), hashMap, defaultAction.copy(), collation);
    }

    public override void explain(net.sf.saxon.trace.ExpressionPresenter @out)
    {
        // Writes a switch element containing the subject, one case element per map entry with its
        // key as text, then the default branch.
        @out.startElement("switch");
        @out.startSubsidiaryElement("value");
        subject.explain(@out);
        @out.endSubsidiaryElement();
        global::java.util.Iterator keys = map.keySet().iterator();
        while (keys.hasNext())
        {
            object obj2 = keys.next();
            net.sf.saxon.expr.Expression action = (net.sf.saxon.expr.Expression)map.get(obj2);
            @out.startSubsidiaryElement("case");
            @out.emitAttribute("value", global::System.Convert.ToString(obj2));
            action.explain(@out);
            @out.endSubsidiaryElement();
        }
        @out.startSubsidiaryElement("default");
        defaultAction.explain(@out);
        @out.endSubsidiaryElement();
        @out.endElement();
    }

    public override net.sf.saxon.type.ItemType getItemType(net.sf.saxon.type.TypeHierarchy th)
    {
        // The result type is the common supertype of the default and all case types, since any one
        // of them may supply the value.
        net.sf.saxon.type.ItemType commonSuperType = defaultAction.getItemType(th);
        global::java.util.Iterator actions = map.values().iterator();
        while (actions.hasNext())
        {
            net.sf.saxon.expr.Expression expression = (net.sf.saxon.expr.Expression)actions.next();
            commonSuperType = net.sf.saxon.type.Type.getCommonSuperType(commonSuperType, expression.getItemType(th), th);
        }
        return commonSuperType;
    }

    public override net.sf.saxon.expr.Expression promote(net.sf.saxon.expr.PromotionOffer offer, net.sf.saxon.expr.Expression parent)
    {
        // The subject is always offered the promotion. The branches and the default receive it
        // only for the three action codes tested below, because a branch runs only when its key
        // matches.
        subject = subject.promote(offer, parent);
        if (((offer.action == 13) || (offer.action == 12)) || (offer.action == 14))
        {
            global::java.util.Iterator keys = map.keySet().iterator();
            while (keys.hasNext())
            {
                object obj2 = keys.next();
                net.sf.saxon.expr.Expression expression = (net.sf.saxon.expr.Expression)map.get(obj2);
                net.sf.saxon.expr.Expression expression2 = expression.promote(offer, parent);
                if (expression2 != expression)
                {
                    // The map is written back only when promotion returned a different expression.
                    map.put(obj2, expression2);
                }
            }
            defaultAction = defaultAction.promote(offer, parent);
        }
        return this;
    }

    public override net.sf.saxon.om.Item evaluateItem(net.sf.saxon.expr.XPathContext context)
    {
        // The subject is taken as a single item and cast to an atomic value. An empty subject
        // gives null, which goes straight to the default branch.
        net.sf.saxon.value.AtomicValue subject = (net.sf.saxon.value.AtomicValue)this.subject.evaluateItem(context);
        if (subject == null)
        {
            return defaultAction.evaluateItem(context);
        }
        // The key is computed in the same comparable form, with the same collation, as the map's
        // keys, so equal values find the same entry.
        object xPathComparable = subject.getXPathComparable(false, collation, context);
        net.sf.saxon.expr.Expression action = (net.sf.saxon.expr.Expression)map.get(xPathComparable);
        if (action == null)
        {
            return defaultAction.evaluateItem(context);
        }
        return action.evaluateItem(context);
    }

    public override global::java.util.Iterator iterateSubExpressions()
    {
        // The sub-expressions come out in this order: the subject, then the default, then the case
        // branches in the map's iteration order.
        global::java.util.Iterator[] iterators = new global::java.util.Iterator[] { new net.sf.saxon.expr.MonoIterator(subject), new net.sf.saxon.expr.MonoIterator(defaultAction), map.values().iterator() };
        return new net.sf.saxon.expr.MultiIterator(iterators);
    }

    /// <summary>
    /// Every reference identical to original is replaced, whether it is the subject, the default or
    /// a branch. The result is true if at least one replacement happened.
    /// </summary>
    public override bool replaceSubExpression(net.sf.saxon.expr.Expression original, net.sf.saxon.expr.Expression replacement)
    {
        int num = 0;
        if (subject == original)
        {
            subject = replacement;
            num = 1;
        }
        if (defaultAction == original)
        {
            defaultAction = replacement;
            num = 1;
        }
        global::java.util.Iterator keys = map.keySet().iterator();
        while (keys.hasNext())
        {
            object obj2 = keys.next();
            net.sf.saxon.expr.Expression expression = (net.sf.saxon.expr.Expression)map.get(obj2);
            if (expression == original)
            {
                map.put(obj2, replacement);
                num = 1;
            }
        }
        return (num != 0);
    }

    public override net.sf.saxon.om.SequenceIterator iterate(net.sf.saxon.expr.XPathContext context)
    {
        // Same selection as evaluateItem, but the chosen branch returns its whole sequence.
        net.sf.saxon.value.AtomicValue subject = (net.sf.saxon.value.AtomicValue)this.subject.evaluateItem(context);
        if (subject == null)
        {
            return defaultAction.iterate(context);
        }
        object xPathComparable = subject.getXPathComparable(false, collation, context);
        net.sf.saxon.expr.Expression action = (net.sf.saxon.expr.Expression)map.get(xPathComparable);
        if (action == null)
        {
            return defaultAction.iterate(context);
        }
        return action.iterate(context);
    }

    public override void process(net.sf.saxon.expr.XPathContext context)
    {
        // Same selection again, but the chosen branch writes its output through the context
        // instead of returning a value.
        net.sf.saxon.value.AtomicValue subject = (net.sf.saxon.value.AtomicValue)this.subject.evaluateItem(context);
        if (subject == null)
        {
            defaultAction.process(context);
        }
        else
        {
            object xPathComparable = subject.getXPathComparable(false, collation, context);
            net.sf.saxon.expr.Expression expression = (net.sf.saxon.expr.Expression)map.get(xPathComparable);
            if (expression == null)
            {
                defaultAction.process(context);
            }
            else
            {
                expression.process(context);
            }
        }
    }

    private net.sf.saxon.expr.Expression subject;
    private global::java.util.Map map;
    private net.sf.saxon.expr.Expression defaultAction;
    private net.sf.saxon.sort.StringCollator collation;
}
#pragma warning restore 1591
}
