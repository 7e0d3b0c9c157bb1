// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (NamePool).
namespace net.sf.saxon.om
{
	public class NamePool : java.lang.Object
	{
		public virtual string getClarkName(int nameCode)
		{
			return null;
		}
	}
}
