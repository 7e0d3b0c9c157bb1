// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (FastStringBuffer: the older engine's name for tree.util.FastStringBuffer).
namespace net.sf.saxon.om
{
	public sealed class FastStringBuffer : net.sf.saxon.tree.util.FastStringBuffer
	{
		public FastStringBuffer(int initialSize) : base(initialSize)
		{
		}
	}
}
