// Stand-in: the engine (net.sf.saxon.lib.Logger), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.lib
{
	public partial class Logger : java.lang.Object
	{
		public virtual void info(string arg0)
		{
		}
	}
}
