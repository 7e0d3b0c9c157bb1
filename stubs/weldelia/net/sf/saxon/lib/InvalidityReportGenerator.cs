// Stand-in: the engine (net.sf.saxon.lib.InvalidityReportGenerator), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.lib
{
	public partial class InvalidityReportGenerator : java.lang.Object, InvalidityHandler
	{
		public virtual void setXsdVersion(string arg0)
		{
		}
	}
}
