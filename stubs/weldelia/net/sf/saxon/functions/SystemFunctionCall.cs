// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (SystemFunctionCall).
namespace net.sf.saxon.functions
{
	public abstract class SystemFunctionCall : net.sf.saxon.expr.Expression
	{
		protected SystemFunctionCall()
		{
		}

		protected SystemFunctionCall(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>Called from the static constructors of subclasses; nothing to do here.</summary>
		public static void so()
		{
		}

		public virtual net.sf.saxon.expr.Expression[] getArguments()
		{
			return null;
		}

		public virtual net.sf.saxon.om.Sequence call(net.sf.saxon.expr.XPathContext context, net.sf.saxon.om.Sequence[] arguments)
		{
			return null;
		}
	}
}
