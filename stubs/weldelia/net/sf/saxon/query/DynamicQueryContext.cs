// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (DynamicQueryContext).
namespace net.sf.saxon.query
{
	public class DynamicQueryContext : java.lang.Object
	{
		public DynamicQueryContext(net.sf.saxon.Configuration config)
		{
		}

		public virtual void setContextItem(net.sf.saxon.om.Item item)
		{
		}

		public virtual void setParameter(string expandedName, object value)
		{
		}
	}
}
