// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ExtensionFunctionDefinition).
namespace net.sf.saxon.functions
{
	[global::System.Serializable]
	public abstract class ExtensionFunctionDefinition : java.lang.Object
	{
		public abstract net.sf.saxon.om.StructuredQName getFunctionQName();

		public virtual int getMinimumNumberOfArguments()
		{
			return 1;
		}

		public virtual int getMaximumNumberOfArguments()
		{
			return getMinimumNumberOfArguments();
		}

		public abstract net.sf.saxon.value.SequenceType[] getArgumentTypes();

		public abstract net.sf.saxon.value.SequenceType getResultType(net.sf.saxon.value.SequenceType[] suppliedArgumentTypes);

		public abstract ExtensionFunctionCall makeCallExpression();

		protected ExtensionFunctionDefinition()
		{
		}

		protected ExtensionFunctionDefinition(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
		}
	}
}
