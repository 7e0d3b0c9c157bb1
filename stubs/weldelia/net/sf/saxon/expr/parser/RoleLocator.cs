// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (RoleLocator).
namespace net.sf.saxon.expr.parser
{
	public class RoleLocator : java.lang.Object
	{
		public RoleLocator(int kind, object operation, int operand)
		{
		}

		public virtual void setErrorCode(string code)
		{
		}
	}
}
