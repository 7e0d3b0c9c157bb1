// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Axis).
namespace net.sf.saxon.om
{
	public abstract class Axis : java.lang.Object
	{
		public const byte CHILD = 3;
	}
}
