// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ExtensionFunctionCall).
namespace net.sf.saxon.functions
{
	[global::System.Serializable]
	public abstract class ExtensionFunctionCall : java.lang.Object
	{
		public virtual void supplyStaticContext(net.sf.saxon.expr.StaticContext context, int locationId, net.sf.saxon.expr.Expression[] arguments)
		{
		}

		public virtual net.sf.saxon.expr.Expression rewrite(net.sf.saxon.expr.StaticContext context, net.sf.saxon.expr.Expression[] arguments)
		{
			return null;
		}

		public virtual void copyLocalData(ExtensionFunctionCall destination)
		{
		}

		public virtual ExtensionFunctionDefinition getDefinition()
		{
			// Always null here; Saxon returns the definition whose makeCallExpression produced
			// this call.
			return null;
		}

		public abstract net.sf.saxon.om.SequenceIterator call(net.sf.saxon.om.SequenceIterator[] arguments, net.sf.saxon.expr.XPathContext context);

		protected ExtensionFunctionCall()
		{
		}

		protected ExtensionFunctionCall(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
		}
	}
}
