// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (DecimalValue).
namespace net.sf.saxon.value
{
	public class DecimalValue : AtomicValue
	{
		public static readonly DecimalValue THREE = new DecimalValue();

		public virtual int compareTo(object other)
		{
			return 0;
		}
	}
}
