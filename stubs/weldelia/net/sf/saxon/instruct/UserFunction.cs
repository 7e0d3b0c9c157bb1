// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (UserFunction).
namespace net.sf.saxon.instruct
{
	public class UserFunction : net.sf.saxon.expr.instruct.UserFunction
	{
		public virtual int getNumberOfArguments()
		{
			return 0;
		}

		public virtual net.sf.saxon.value.SequenceType getArgumentType(int n)
		{
			return null;
		}

		public virtual net.sf.saxon.value.SequenceType getDeclaredResultType()
		{
			return null;
		}

		public virtual net.sf.saxon.expr.Expression getBody()
		{
			return null;
		}

		public virtual void setBody(net.sf.saxon.expr.Expression body)
		{
		}
	}
}
