// Stand-in: the Java class library as used through IKVM (URL).
namespace java.net
{
	public sealed class URL : java.lang.Object
	{
		private readonly global::System.Uri uri;

		internal URL(global::System.Uri uri)
		{
			this.uri = uri;
		}

		public URLConnection openConnection()
		{
			if (!uri.IsFile)
			{
				throw new java.io.IOException("No connection handler for scheme " + uri.Scheme);
			}
			return new URLConnection(uri);
		}
	}
}
