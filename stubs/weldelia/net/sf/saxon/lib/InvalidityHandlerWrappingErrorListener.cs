// Stand-in: the engine (net.sf.saxon.lib.InvalidityHandlerWrappingErrorListener), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.lib
{
	public partial class InvalidityHandlerWrappingErrorListener : java.lang.Object, InvalidityHandler
	{
		public InvalidityHandlerWrappingErrorListener(object arg0)
		{
		}

		public virtual global::javax.xml.transform.ErrorListener getErrorListener()
		{
			return default;
		}
	}
}
