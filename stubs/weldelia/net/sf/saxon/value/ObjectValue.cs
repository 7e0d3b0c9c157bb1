// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ObjectValue).
namespace net.sf.saxon.value
{
	public class ObjectValue : AtomicValue
	{
		private readonly object value;

		public ObjectValue(object obj)
		{
			value = obj;
		}

		public virtual object getObject()
		{
			return value;
		}
	}
}
