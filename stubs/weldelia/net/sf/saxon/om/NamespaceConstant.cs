// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (NamespaceConstant).
namespace net.sf.saxon.om
{
	public abstract class NamespaceConstant : java.lang.Object
	{
		public const string SAXON = "http://saxon.sf.net/";
	}
}
