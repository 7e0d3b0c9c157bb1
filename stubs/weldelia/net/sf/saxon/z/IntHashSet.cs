// Stand-in: the engine (net.sf.saxon.z.IntHashSet), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.z
{
	public partial class IntHashSet : java.lang.Object, IntSet
	{
		public virtual void add(object arg0)
		{
		}
	}
}
