// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (LRUCache).
namespace net.sf.saxon.expr.sort
{
	public class LRUCache : java.lang.Object
	{
		private readonly int cacheSize;
		private readonly global::System.Collections.Generic.Dictionary<object, object> map = new global::System.Collections.Generic.Dictionary<object, object>();
		private readonly global::System.Collections.Generic.LinkedList<object> order = new global::System.Collections.Generic.LinkedList<object>();

		public LRUCache(int cacheSize)
		{
			this.cacheSize = cacheSize;
		}

		public virtual object get(object key)
		{
			object value;
			// A null key throws here, since Dictionary rejects it, whereas Saxon's
			// LinkedHashMap-backed cache accepts one.
			if (!map.TryGetValue(key, out value))
			{
				return null;
			}
			order.Remove(key);
			order.AddFirst(key);
			return value;
		}

		public virtual void put(object key, object value)
		{
			if (map.ContainsKey(key))
			{
				order.Remove(key);
			}
			else if (map.Count == cacheSize)
			{
				map.Remove(order.Last.Value);
				order.RemoveLast();
			}
			map[key] = value;
			order.AddFirst(key);
		}
	}
}
