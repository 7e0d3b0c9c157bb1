// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (StaticQueryContext).
namespace net.sf.saxon.query
{
	public class StaticQueryContext : java.lang.Object
	{
		public virtual XQueryExpression compileQuery(string query)
		{
			return null;
		}
	}
}
