// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (CodepointCollator).
namespace net.sf.saxon.sort
{
	public class CodepointCollator : java.lang.Object, StringCollator
	{
		public static CodepointCollator getInstance()
		{
			return null;
		}
	}
}
