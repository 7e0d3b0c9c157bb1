// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Executable).
namespace net.sf.saxon.instruct
{
	public class Executable : java.lang.Object
	{
		public virtual bool stripsInputTypeAnnotations()
		{
			return false;
		}
	}
}
