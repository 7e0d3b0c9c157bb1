// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (XQueryExpression).
namespace net.sf.saxon.query
{
	public class XQueryExpression : java.lang.Object
	{
		public virtual net.sf.saxon.om.SequenceIterator iterator(DynamicQueryContext env)
		{
			return null;
		}
	}
}
