// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (DecimalFormatManager).
namespace net.sf.saxon.trans
{
	public class DecimalFormatManager : java.lang.Object
	{

	}
}
