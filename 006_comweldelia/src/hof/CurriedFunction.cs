/*
 * Wraps an existing function item with one argument fixed to a given value, producing a function
 * that takes one argument fewer. The constructor turns the 1-based argument position into a
 * 0-based index and checks it against the target's arity. The invoke method splices the fixed
 * value into the argument list at that index before calling the target, and the reported type
 * drops that argument's declared type.
 */
using net.sf.saxon.type;

namespace com.weldelia.hof {
#pragma warning disable 1591
public class CurriedFunction : AbstractFunctionItem
{
    public CurriedFunction(net.sf.saxon.om.FunctionItem targetFunction, int boundArg, net.sf.saxon.om.ValueRepresentation boundValue)
    {
        this.targetFunction = targetFunction;
        // The position is stored 0-based. The checks below still use the 1-based parameter, so
        // valid input runs from 1 to the target's arity.
        this.boundArg = boundArg - 1;
        this.boundValue = boundValue;
        int arity = targetFunction.getArity();
        if ((boundArg) > arity)
        {
            throw new net.sf.saxon.trans.XPathException("In partial-apply(), cannot bind argument " + boundArg + " of a function that has " + arity + " argument" + (arity != 1?"s":""), "FOFU0001");
        }
        if ((boundArg) <= 0)
        {
            throw new net.sf.saxon.trans.XPathException("Argument position for partial-apply() is <= 0", "FOFU0001");
        }
    }

    public override net.sf.saxon.type.FunctionItemType getFunctionItemType()
    {
        // Built on the first call and cached. A target with a declared signature keeps every
        // argument type except the bound one. For example, types (A, B, C) with position 2 bound
        // become (A, C).
        if (functionType == null)
        {
            net.sf.saxon.type.FunctionItemType t = targetFunction.getFunctionItemType();
            if (t is FunctionType)
            {
                net.sf.saxon.value.SequenceType[] origArgTypes = ((FunctionType)t).getArgumentTypes();
                net.sf.saxon.value.SequenceType[] newArgTypes = new net.sf.saxon.value.SequenceType[origArgTypes.Length - 1];
                for (int p = 0; p < origArgTypes.Length; p++)
                {
                    if (p < (boundArg))
                    {
                        newArgTypes[p] = origArgTypes[p];
                    }
                    else if (p > (boundArg))
                    {
                        newArgTypes[p - 1] = origArgTypes[p];
                    }
                }
                functionType = new FunctionType(newArgTypes, ((FunctionType)t).getResultType());
            }
            else
            {
                // A target without a declared signature gives the generic function type.
                functionType = net.sf.saxon.type.AnyFunctionType.getInstance();
            }
        }
        return functionType;
    }

    public override net.sf.saxon.om.StructuredQName getFunctionName()
    {
        // The partial application has no name of its own.
        return null;
    }

    public override int getArity()
    {
        return targetFunction.getArity() - 1;
    }

    public override net.sf.saxon.om.ValueRepresentation invoke(net.sf.saxon.om.ValueRepresentation[] args, net.sf.saxon.expr.XPathContext context)
    {
        // Rebuilds the full argument list. With position 2 bound to v, so that boundArg is 1, the
        // call args [a, b] become [a, v, b]: arguments before the index keep their slot and later
        // ones shift up by one.
        net.sf.saxon.om.ValueRepresentation[] newArgs = new net.sf.saxon.om.ValueRepresentation[args.Length + 1];
        newArgs[boundArg] = boundValue;
        for (int p = 0; p < args.Length; p++)
        {
            if (p < (boundArg))
            {
                newArgs[p] = args[p];
            }
            else
            {
                newArgs[p + 1] = args[p];
            }
        }
        return targetFunction.invoke(newArgs, context);
    }

    private net.sf.saxon.om.FunctionItem targetFunction;
    private int boundArg;
    private net.sf.saxon.om.ValueRepresentation boundValue;
    private net.sf.saxon.type.FunctionItemType functionType;
}
#pragma warning restore 1591
}
