// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.functions.CollatingFunctionFixed).
namespace net.sf.saxon.functions
{
	public class CollatingFunctionFixed : java.lang.Object
	{
		public virtual object getStringCollator() { return default; }
	}
}
