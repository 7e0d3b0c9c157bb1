// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (SimpleExpression).
namespace net.sf.saxon.expr
{
	public abstract class SimpleExpression : Expression
	{
		protected SimpleExpression()
		{
		}

		protected SimpleExpression(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		public virtual net.sf.saxon.om.SequenceIterator call(net.sf.saxon.om.SequenceIterator[] arguments, XPathContext context)
		{
			return null;
		}
	}
}
