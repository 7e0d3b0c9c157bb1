// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.functions.SubstringBefore).
namespace net.sf.saxon.functions
{
	public class SubstringBefore : java.lang.Object
	{
		public virtual object getStringCollator() { return default; }
	}
}
