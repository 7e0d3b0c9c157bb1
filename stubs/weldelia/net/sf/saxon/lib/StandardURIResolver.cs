// Stand-in: the engine (net.sf.saxon.lib.StandardURIResolver), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.lib
{
	public partial class StandardURIResolver : java.lang.Object, javax.xml.transform.URIResolver
	{
		public virtual global::javax.xml.transform.Source resolve(string arg0, string baseURI)
		{
			return default;
		}
	}
}
