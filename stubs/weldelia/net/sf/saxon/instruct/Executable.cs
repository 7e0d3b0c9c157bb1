// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Executable).
namespace net.sf.saxon.instruct
{
	public class Executable : net.sf.saxon.expr.instruct.Executable
	{
		public virtual bool stripsInputTypeAnnotations()
		{
			return false;
		}
	}
}
