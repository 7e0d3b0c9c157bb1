// Stand-in: the Java class library as used through IKVM (HttpURLConnection; no http: URL opens here).
namespace java.net
{
	public abstract class HttpURLConnection : URLConnection
	{
		protected HttpURLConnection(global::System.Uri uri) : base(uri)
		{
		}

		public abstract void disconnect();
	}
}
