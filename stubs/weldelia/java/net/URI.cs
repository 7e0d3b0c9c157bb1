// Stand-in: the Java class library as used through IKVM (URI).
namespace java.net
{
	/// <summary>
	/// A null string throws URISyntaxException here, unlike Java, which throws
	/// NullPointerException.
	/// </summary>
	public sealed class URI : java.lang.Object
	{
		private readonly global::System.Uri uri;

		public URI(string str)
		{
			if (str == null || !global::System.Uri.TryCreate(str, global::System.UriKind.RelativeOrAbsolute, out uri))
			{
				throw new URISyntaxException(str, "Illegal character or syntax");
			}
		}

		private URI(global::System.Uri uri)
		{
			this.uri = uri;
		}

		public bool isAbsolute()
		{
			return uri.IsAbsoluteUri;
		}

		public URI resolve(URI other)
		{
			return other.uri.IsAbsoluteUri ? other : new URI(new global::System.Uri(uri, other.uri));
		}

		public URL toURL()
		{
			if (!uri.IsAbsoluteUri)
			{
				throw new java.lang.IllegalArgumentException("URI is not absolute");
			}
			return new URL(uri);
		}

		public override string toString()
		{
			return uri.OriginalString;
		}
	}
}
