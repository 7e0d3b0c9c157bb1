// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (UserFunctionCall).
namespace net.sf.saxon.expr
{
	public class UserFunctionCall : Expression
	{
		public virtual net.sf.saxon.instruct.UserFunction getFunction()
		{
			return null;
		}

		public virtual net.sf.saxon.om.StructuredQName getFunctionName()
		{
			return null;
		}

		public virtual net.sf.saxon.om.SequenceIterator iterate(XPathContext context)
		{
			return null;
		}
	}
}
