// Stand-in: the engine (net.sf.saxon.expr.sort.SimpleCollation), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.expr.sort
{
	public partial class SimpleCollation : java.lang.Object, net.sf.saxon.lib.StringCollator
	{
		public SimpleCollation(global::java.lang.Object arg0)
		{
		}
	}
}
