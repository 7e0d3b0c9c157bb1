// Stand-in: the Java class library as used through IKVM (only file: URLs are handled) (URLConnection).
namespace java.net
{
	public class URLConnection : java.lang.Object
	{
		private readonly global::System.Uri uri;
		private bool connected;

		internal URLConnection(global::System.Uri uri)
		{
			this.uri = uri;
		}

		public virtual void setRequestProperty(string key, string value)
		{
		}

		public virtual void connect()
		{
			if (!global::System.IO.File.Exists(uri.LocalPath))
			{
				throw new java.io.IOException(uri.LocalPath + " (No such file or directory)");
			}
			connected = true;
		}

		public virtual java.io.InputStream getInputStream()
		{
			if (!connected)
			{
				connect();
			}
			return new java.io.InputStream(global::System.IO.File.OpenRead(uri.LocalPath));
		}

		/// <summary>Milliseconds since 1970 of the last change, 0 when unknown.</summary>
		public virtual long getLastModified()
		{
			if (!connected)
			{
				connect();
			}
			return new global::System.DateTimeOffset(global::System.IO.File.GetLastWriteTimeUtc(uri.LocalPath)).ToUnixTimeMilliseconds();
		}
	}
}
