/*
 * Defines an extension function for Saxon, named call in the Saxon namespace, that invokes a
 * function item with the remaining arguments. The definition declares the name, the argument
 * counts and a result type. It also creates the call object. At compile time, rewrite rejects an
 * unlicensed configuration. At run time, call checks that the first argument is a function item
 * whose arity matches the other arguments, then invokes it.
 */
namespace com.weldelia.hof
{
	[System.Serializable]
	public class DynamicFunctionCallDefinition : net.sf.saxon.functions.ExtensionFunctionDefinition
	{
		/// <summary>
		/// The empty string is the prefix, so the name is matched by namespace URI and local name.
		/// </summary>
		private static readonly net.sf.saxon.om.StructuredQName qName = new net.sf.saxon.om.StructuredQName("", "http://saxon.sf.net/", "call");

		public override net.sf.saxon.om.StructuredQName getFunctionQName()
		{
			return qName;
		}

		public override int getMinimumNumberOfArguments()
		{
			return 1;
		}

		/// <summary>
		/// This bound only lets calls with many arguments compile; the real count is checked
		/// against the function's arity in call.
		/// </summary>
		public override int getMaximumNumberOfArguments()
		{
			return 9999;
		}

		public override net.sf.saxon.value.SequenceType[] getArgumentTypes()
		{
			net.sf.saxon.value.SequenceType[] types = new net.sf.saxon.value.SequenceType[2];
			types[0] = net.sf.saxon.type.AnyFunctionType.SINGLE_FUNCTION;
			types[1] = net.sf.saxon.value.SequenceType.ANY_SEQUENCE;
			return types;
		}

		/// <summary>
		/// If the first argument's static type is a function type, its declared result type is
		/// reused; otherwise any sequence is assumed.
		/// </summary>
		public override net.sf.saxon.value.SequenceType getResultType(net.sf.saxon.value.SequenceType[] suppliedArgumentTypes)
		{
			object primaryType = suppliedArgumentTypes[0].getPrimaryType();
			if (primaryType is FunctionType)
			{
				return ((FunctionType)primaryType).getResultType();
			}
			return net.sf.saxon.value.SequenceType.ANY_SEQUENCE;
		}

		public override net.sf.saxon.functions.ExtensionFunctionCall makeCallExpression()
		{
			return new DynamicFunctionCall();
		}

		[System.Serializable]
		public class DynamicFunctionCall : net.sf.saxon.functions.ExtensionFunctionCall
		{
			/// <summary>
			/// The check runs during static rewriting, so an unlicensed configuration fails when
			/// the expression is compiled.
			/// </summary>
			public override net.sf.saxon.expr.Expression rewrite(net.sf.saxon.expr.StaticContext context, net.sf.saxon.expr.Expression[] arguments)
			{
				if (!context.getConfiguration().isLicensed())
				{
					throw new net.sf.saxon.trans.XPathException("saxon:call() requires a Saxon-EE license");
				}
				return base.rewrite(context, arguments);
			}

			public override net.sf.saxon.om.SequenceIterator call(net.sf.saxon.om.SequenceIterator[] arguments, net.sf.saxon.expr.XPathContext context)
			{
				// Only the first item of the first argument is read; any further items are
				// ignored.
				net.sf.saxon.om.Item first = arguments[0].next();
				if (!(first is net.sf.saxon.om.FunctionItem))
				{
					net.sf.saxon.trans.XPathException err = new net.sf.saxon.trans.XPathException("First argument to saxon:call() must be a value obtained from saxon:function()");
					err.setXPathContext(context);
					err.setErrorCode("XPTY0004");
					throw err;
				}
				net.sf.saxon.om.FunctionItem function = (net.sf.saxon.om.FunctionItem)first;
				int arity = function.getArity();
				// For example, a function of arity 2 called with the function plus two values
				// gives arguments.Length 3, and 3 minus 1 equals 2.
				if (arity != arguments.Length - 1)
				{
					net.sf.saxon.trans.XPathException err = new net.sf.saxon.trans.XPathException("Error in dynamic function call. Number of arguments required = " + arity + "; number supplied = " + (arguments.Length - 1));
					err.setXPathContext(context);
					err.setErrorCode("XPTY0004");
					throw err;
				}
				net.sf.saxon.om.ValueRepresentation[] actualArgs = new net.sf.saxon.om.ValueRepresentation[arity];
				for (int i = 0; i < arity; i++)
				{
					// Argument i of the function comes from arguments[i + 1], because slot 0 holds
					// the function itself.
					actualArgs[i] = net.sf.saxon.value.SequenceExtent.makeSequenceExtent(arguments[i + 1]);
				}
				return net.sf.saxon.value.Value.getIterator(function.invoke(actualArgs, context));
			}
		}
	}
}
