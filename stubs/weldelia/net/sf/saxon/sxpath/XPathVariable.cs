// Stand-in: the engine (net.sf.saxon.sxpath.XPathVariable), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.sxpath
{
	public partial class XPathVariable : java.lang.Object
	{
		public virtual void setDefaultValue(global::net.sf.saxon.om.GroundedValue value3)
		{
		}
	}
}
