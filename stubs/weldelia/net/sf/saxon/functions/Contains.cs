// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.functions.Contains).
namespace net.sf.saxon.functions
{
	public class Contains : java.lang.Object
	{
		public virtual object getStringCollator() { return default; }
	}
}
