/*
 * Abstract base for extension functions that take a sequence and an optional function item, and
 * whose declared result type is the type of the supplied sequence. Subclasses give the name and
 * the call object. The nested call class runs a licensed-feature check at compile time and records
 * the default collation. When the function argument is omitted, it binds fn:data in its place.
 * copyLocalData carries both values over to copies of the call.
 */
namespace com.weldelia.extfn
{
	[System.Serializable]
	public abstract class GeneralFilterFunction : net.sf.saxon.functions.ExtensionFunctionDefinition
	{
		public static void ti()
		{
		}

		protected GeneralFilterFunction()
		{
		}

		[IKVM.Attributes.HideFromJava]
		protected GeneralFilterFunction(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Shared by every subclass: any sequence first, then a single function item.
		/// </summary>
		private static readonly net.sf.saxon.value.SequenceType[] argumentTypes = new net.sf.saxon.value.SequenceType[] { net.sf.saxon.value.SequenceType.ANY_SEQUENCE, net.sf.saxon.type.AnyFunctionType.SINGLE_FUNCTION };

		public override int getMinimumNumberOfArguments()
		{
			return 1;
		}

		public override int getMaximumNumberOfArguments()
		{
			return 2;
		}

		public override net.sf.saxon.value.SequenceType[] getArgumentTypes()
		{
			return argumentTypes;
		}

		public override net.sf.saxon.value.SequenceType getResultType(net.sf.saxon.value.SequenceType[] suppliedArgumentTypes)
		{
			// The result is typed as whatever static type the first argument was supplied with;
			// the minimum arity of 1 guarantees that this element exists.
			return suppliedArgumentTypes[0];
		}

		[System.Serializable]
		public abstract class GeneralFilterFunctionCall : net.sf.saxon.functions.ExtensionFunctionCall
		{
			protected GeneralFilterFunctionCall()
			{
			}

			[IKVM.Attributes.HideFromJava]
			protected GeneralFilterFunctionCall(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
			{
			}

			protected internal string defaultCollation;
			protected internal net.sf.saxon.om.FunctionItem atomizer;

			public override void supplyStaticContext(net.sf.saxon.expr.StaticContext context, int locationId, net.sf.saxon.expr.Expression[] arguments)
			{
				// The check fails at compile time with a message built from the function's display
				// name.
				if (!context.getConfiguration().isLicensedFeature(7))
				{
					throw new net.sf.saxon.trans.XPathException(getDefinition().getFunctionQName().getDisplayName() + " is not licensed in this Configuration");
				}
				defaultCollation = context.getDefaultCollationName();
				// With only the sequence given, fn:data with arity 1 is bound and stored in
				// atomizer; with two arguments atomizer stays null.
				if (arguments.Length == 1)
				{
					atomizer = com.weldelia.hof.AbstractFunctionItem.bind(new net.sf.saxon.om.StructuredQName("fn", "http://www.w3.org/2005/xpath-functions", "data"), 1, context);
				}
			}

			/// <summary>
			/// Both fields are set only in supplyStaticContext, so a copied call gets them only
			/// through this method.
			/// </summary>
			public override void copyLocalData(net.sf.saxon.functions.ExtensionFunctionCall destination)
			{
				((GeneralFilterFunctionCall)destination).defaultCollation = defaultCollation;
				((GeneralFilterFunctionCall)destination).atomizer = atomizer;
			}
		}
	}
}
