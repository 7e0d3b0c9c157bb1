// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (EmptySequence).
namespace net.sf.saxon.value
{
	public class EmptySequence : java.lang.Object
	{
		public static EmptySequence getInstance()
		{
			return null;
		}
	}
}
