// Stand-in: the engine (net.sf.saxon.tree.linked.ElementImpl), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.tree.linked
{
	public partial class ElementImpl : NodeImpl
	{
		public virtual string getBaseURI()
		{
			return default;
		}
// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ElementImpl).
namespace net.sf.saxon.tree.linked
{
	public abstract class ElementImpl : java.lang.Object
	{

	}
}
