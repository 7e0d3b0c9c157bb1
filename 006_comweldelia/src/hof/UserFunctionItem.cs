/*
 * Exposes a call to a user-defined function as a function item that can be passed around and
 * invoked with an argument array. The item's arity and signature are read from the called
 * function's declaration, and the signature is cached once it is built. The invoke method runs the
 * call in a fresh context whose local variable slots hold the arguments. The typeCheck method
 * type-checks the wrapped call and, for an unnamed function, its body.
 */
namespace com.weldelia.hof {
#pragma warning disable 1591
public class UserFunctionItem : AbstractFunctionItem
{
    public UserFunctionItem(net.sf.saxon.expr.UserFunctionCall target)
    {
        this.target = target;
    }

    public override int getArity()
    {
        return target.getFunction().getNumberOfArguments();
    }

    public override net.sf.saxon.type.FunctionItemType getFunctionItemType()
    {
        // Cached after the first build. While the target function cannot be resolved, the generic
        // type is returned and nothing is cached, so a later call can still build the full
        // signature.
        if (functionType == null)
        {
            net.sf.saxon.instruct.UserFunction uf = target.getFunction();
            if (target.getFunction() == null)
            {
                return net.sf.saxon.type.AnyFunctionType.getInstance();
            }
            int arity = uf.getNumberOfArguments();
            net.sf.saxon.value.SequenceType[] argTypes = new net.sf.saxon.value.SequenceType[arity];
            for (int i = 0; i < arity; i++)
            {
                argTypes[i] = uf.getArgumentType(i);
            }
            functionType = new FunctionType(argTypes, uf.getDeclaredResultType());
        }
        return functionType;
    }

    public override void typeCheck(net.sf.saxon.expr.ExpressionVisitor visitor, net.sf.saxon.type.ItemType contextItemType)
    {
        net.sf.saxon.expr.Expression e2 = target.typeCheck(visitor, contextItemType);
        // The checked call replaces the target only if type checking still produced a user
        // function call.
        if (e2 is net.sf.saxon.expr.UserFunctionCall)
        {
            target = (net.sf.saxon.expr.UserFunctionCall)e2;
        }
        // An unnamed function's body is type-checked here with no context item type.
        if (target.getFunctionName() == null)
        {
            net.sf.saxon.instruct.UserFunction uf = target.getFunction();
            uf.setBody(uf.getBody().typeCheck(visitor, null));
        }
    }

    public override net.sf.saxon.om.StructuredQName getFunctionName()
    {
        return target.getFunctionName();
    }

    public override net.sf.saxon.om.ValueRepresentation invoke(net.sf.saxon.om.ValueRepresentation[] args, net.sf.saxon.expr.XPathContext context)
    {
        // The clean context has its own stack frame with one slot per argument, and argument i is
        // stored in slot i. The result is collected into a sequence extent before returning rather
        // than handed back as a lazy iterator.
        net.sf.saxon.expr.XPathContextMajor c2 = context.newCleanContext();
        c2.setOrigin(target);
        c2.setCaller(context);
        c2.openStackFrame(args.Length);
        for (int i = 0; i < args.Length; i++)
        {
            c2.setLocalVariable(i, args[i]);
        }
        return net.sf.saxon.value.SequenceExtent.makeSequenceExtent(target.iterate(c2));
    }

    public override void explain(net.sf.saxon.trace.ExpressionPresenter @out)
    {
        target.explain(@out);
    }

    protected internal net.sf.saxon.expr.UserFunctionCall target;
    private net.sf.saxon.type.FunctionItemType functionType;
}
#pragma warning restore 1591
}
