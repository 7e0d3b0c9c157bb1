/*
 * Describes a function signature, as a list of argument sequence types plus a result sequence
 * type, inside the type hierarchy. Equality compares the result type and each argument type in
 * order. The relationship method classifies two signatures by combining per-argument and result
 * comparisons of primary type and cardinality. The matchesItem method relies on that
 * classification to test whether a function item's own type fits this signature.
 */
namespace com.weldelia.hof {
#pragma warning disable 1591
public class FunctionType : net.sf.saxon.type.AnyFunctionType
{
    public FunctionType(net.sf.saxon.value.SequenceType[] argTypes, net.sf.saxon.value.SequenceType resultType)
    {
        this.argTypes = argTypes;
        this.resultType = resultType;
    }

    public virtual int getArity()
    {
        return argTypes.Length;
    }

    public virtual net.sf.saxon.value.SequenceType[] getArgumentTypes()
    {
        return argTypes;
    }

    public virtual net.sf.saxon.value.SequenceType getResultType()
    {
        return resultType;
    }

    /// <summary>
    /// Equal only to another FunctionType with an equal result type and the same argument types in
    /// the same order.
    /// </summary>
    public override bool equals(object other)
    {
        if (other is FunctionType)
        {
            FunctionType fOther = (FunctionType)other;
            if (!resultType.equals(fOther.resultType))
            {
                return false;
            }
            if (argTypes.Length != fOther.argTypes.Length)
            {
                return false;
            }
            int i = 0;
            while (i < argTypes.Length)
            {
                if (!argTypes[i].equals(fOther.argTypes[i]))
                {
                    return false;
                }
                i++;
            }
            return true;
        }
        return false;
    }

    public override string toString(net.sf.saxon.om.NamePool pool)
    {
        return toString();
    }

    /// <summary>
    /// Renders the signature as "(function(T1, T2) as R)".
    /// </summary>
    public override string toString()
    {
        net.sf.saxon.om.FastStringBuffer buf = new net.sf.saxon.om.FastStringBuffer(100);
        buf.append("(function(");
        for (int i = 0; i < argTypes.Length; i++)
        {
            buf.append(argTypes[i].toString());
            if (i < (argTypes.Length - 1))
            {
                buf.append(", ");
            }
        }
        buf.append(") as ");
        buf.append(resultType.toString());
        buf.append(')');
        return buf.toString();
    }

    public override net.sf.saxon.type.ItemType getSuperType(net.sf.saxon.type.TypeHierarchy th)
    {
        return net.sf.saxon.type.AnyFunctionType.getInstance();
    }

    /// <summary>
    /// An item matches when it is a function item and its type relates to this signature with a
    /// code of 0 or SUBSUMED_BY.
    /// </summary>
    public override bool matchesItem(net.sf.saxon.om.Item item, bool allowURIPromotion, net.sf.saxon.Configuration config)
    {
        if (!(item is net.sf.saxon.om.FunctionItem))
        {
            return false;
        }
        net.sf.saxon.type.TypeHierarchy th = config.getTypeHierarchy();
        int rel = th.relationship(((net.sf.saxon.om.FunctionItem)item).getFunctionItemType(), this);
        return (rel == 0) || (rel == net.sf.saxon.type.TypeHierarchy.SUBSUMED_BY);
    }

    public override int relationship(net.sf.saxon.type.FunctionItemType other, net.sf.saxon.type.TypeHierarchy th)
    {
        // Every signature sits below the generic function type.
        if (other == net.sf.saxon.type.AnyFunctionType.getInstance())
        {
            return net.sf.saxon.type.TypeHierarchy.SUBSUMED_BY;
        }
        if (equals((object)other))
        {
            return net.sf.saxon.type.TypeHierarchy.SAME_TYPE;
        }
        // Arity must agree. Different argument counts are reported as disjoint before any types
        // are compared.
        FunctionType f2 = (FunctionType)other;
        if (argTypes.Length != f2.argTypes.Length)
        {
            return net.sf.saxon.type.TypeHierarchy.DISJOINT;
        }
        // The flag someSuperOverlapBC records that this signature is wider somewhere, and
        // someSubOverlapBC records that it is narrower somewhere.
        bool someSuperOverlapBC = false;
        bool someSubOverlapBC = false;
        for (int i = 0; i < (argTypes.Length); i++)
        {
            int envRel = th.relationship(argTypes[i].getPrimaryType(), f2.argTypes[i].getPrimaryType());
            // The argument comparison counts in the opposite direction to the result comparison.
            // An argument type of this signature that subsumes the other's marks this signature as
            // narrower, because it accepts more.
            switch (envRel)
            {
                case net.sf.saxon.type.TypeHierarchy.DISJOINT:
                    return net.sf.saxon.type.TypeHierarchy.DISJOINT;
                case net.sf.saxon.type.TypeHierarchy.SUBSUMES:
                    someSubOverlapBC = true;
                    break;
                case net.sf.saxon.type.TypeHierarchy.SUBSUMED_BY:
                    someSuperOverlapBC = true;
                    break;
                case net.sf.saxon.type.TypeHierarchy.OVERLAPS:
                    someSuperOverlapBC = true;
                    someSubOverlapBC = true;
                    break;
                case net.sf.saxon.type.TypeHierarchy.SAME_TYPE:
                    break;
            }
            int c1 = argTypes[i].getCardinality();
            int c2 = f2.argTypes[i].getCardinality();
            // Equal cardinalities change nothing. If neither cardinality subsumes the other, the
            // arguments cannot match and the types are disjoint.
            if (c1 == c2)
            {
            }
            else if (net.sf.saxon.value.Cardinality.subsumes(c1, c2))
            {
                someSubOverlapBC = true;
            }
            else if (net.sf.saxon.value.Cardinality.subsumes(c2, c1))
            {
                someSuperOverlapBC = true;
            }
            else
            {
                return net.sf.saxon.type.TypeHierarchy.DISJOINT;
            }
        }
        int envRelation = th.relationship(resultType.getPrimaryType(), f2.resultType.getPrimaryType());
        // The result comparison counts in the direct direction: a wider result type makes this
        // signature wider.
        switch (envRelation)
        {
            case net.sf.saxon.type.TypeHierarchy.DISJOINT:
                return net.sf.saxon.type.TypeHierarchy.DISJOINT;
            case net.sf.saxon.type.TypeHierarchy.SUBSUMES:
                someSuperOverlapBC = true;
                break;
            case net.sf.saxon.type.TypeHierarchy.SUBSUMED_BY:
                someSubOverlapBC = true;
                break;
            case net.sf.saxon.type.TypeHierarchy.OVERLAPS:
                someSuperOverlapBC = true;
                someSubOverlapBC = true;
                break;
            case net.sf.saxon.type.TypeHierarchy.SAME_TYPE:
                break;
        }
        int thisCard = resultType.getCardinality();
        int otherCard = f2.resultType.getCardinality();
        if (thisCard == otherCard)
        {
        }
        else
        {
            bool thisSubsumes = net.sf.saxon.value.Cardinality.subsumes(thisCard, otherCard);
            bool thatSubsumes = net.sf.saxon.value.Cardinality.subsumes(otherCard, thisCard);
            if (thisSubsumes)
            {
                someSuperOverlapBC = true;
            }
            else if (thatSubsumes)
            {
                someSubOverlapBC = true;
            }
            else
            {
                // When the result cardinalities are not comparable either way, the answer is
                // OVERLAPS. This differs from arguments, where the same case gives DISJOINT.
                return net.sf.saxon.type.TypeHierarchy.OVERLAPS;
            }
        }
        // The flags decide the final answer. Both set gives OVERLAPS, only the wider flag gives
        // SUBSUMES, only the narrower flag gives SUBSUMED_BY, and neither gives SAME_TYPE.
        if (someSuperOverlapBC)
        {
            if (someSubOverlapBC)
            {
                return net.sf.saxon.type.TypeHierarchy.OVERLAPS;
            }
            return net.sf.saxon.type.TypeHierarchy.SUBSUMES;
        }
        else
        {
            if (someSubOverlapBC)
            {
                return net.sf.saxon.type.TypeHierarchy.SUBSUMED_BY;
            }
            return net.sf.saxon.type.TypeHierarchy.SAME_TYPE;
        }
    }

    public override net.sf.saxon.expr.Expression makeFunctionSequenceCoercer(net.sf.saxon.expr.Expression exp, net.sf.saxon.expr.RoleLocator role, net.sf.saxon.expr.ExpressionVisitor visitor)
    {
        return new FunctionSequenceCoercer(exp, this, role, visitor);
    }

    internal net.sf.saxon.value.SequenceType[] argTypes;
    internal net.sf.saxon.value.SequenceType resultType;
}
#pragma warning restore 1591
}
