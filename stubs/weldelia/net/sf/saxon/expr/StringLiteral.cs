// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (StringLiteral).
namespace net.sf.saxon.expr
{
	public class StringLiteral : Expression
	{
		public virtual string getStringValue()
		{
			return null;
		}
	}
}
