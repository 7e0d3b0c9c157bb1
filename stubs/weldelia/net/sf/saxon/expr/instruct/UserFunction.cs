// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (UserFunction).
namespace net.sf.saxon.expr.instruct
{
	public class UserFunction : java.lang.Object
	{
		public virtual void setFunctionName(net.sf.saxon.om.StructuredQName name)
		{
		}

		public virtual net.sf.saxon.om.StructuredQName getFunctionName()
		{
			return null;
		}
	}
}
