// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ElementImpl).
namespace net.sf.saxon.tree.linked
{
	public abstract class ElementImpl : NodeImpl
	{


		public virtual string getBaseURI()
		{
			return default;
		}
	}
}
