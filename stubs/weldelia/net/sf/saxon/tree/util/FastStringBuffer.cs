// Stand-in: the engine (net.sf.saxon.tree.util.FastStringBuffer), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.tree.util
{
	public partial class FastStringBuffer : java.lang.Object
	{
		public FastStringBuffer(int arg0)
		{
		}

		public virtual void append(object arg0)
		{
		}
	}
}
