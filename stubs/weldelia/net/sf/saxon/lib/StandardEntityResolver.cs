// Stand-in: the engine (net.sf.saxon.lib.StandardEntityResolver), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.lib
{
	public partial class StandardEntityResolver : java.lang.Object
	{
		public static global::org.xml.sax.InputSource fetch(string arg0, global::net.sf.saxon.Configuration arg1)
		{
			return default;
		}

		public static global::net.sf.saxon.lib.StandardEntityResolver getInstance()
		{
			return default;
		}

		public virtual global::org.xml.sax.InputSource resolveEntity(object arg0, string arg1)
		{
			return default;
		}
	}
}
