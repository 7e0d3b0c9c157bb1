// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (NamespaceException).
namespace net.sf.saxon.om
{
	public class NamespaceException : java.lang.Exception
	{
		public NamespaceException(string prefix) : base("Namespace prefix " + prefix + " has not been declared")
		{
		}
	}
}
