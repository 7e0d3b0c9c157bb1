// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (BooleanValue).
namespace net.sf.saxon.value
{
	public class BooleanValue : AtomicValue
	{
		public static BooleanValue get(bool value)
		{
			return null;
		}
		public virtual bool getBooleanValue() { return default; }
		public static global::net.sf.saxon.value.BooleanValue TRUE;

	}
}
