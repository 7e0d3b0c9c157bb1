// Stand-in: the Java class library as used through IKVM (java.net.URI over a .NET URI).
namespace java.net
{
	public sealed partial class URI : java.lang.Object
	{
		private readonly System.Uri uri;

		public URI(string str)
		{
			if (!System.Uri.TryCreate(str, System.UriKind.RelativeOrAbsolute, out uri))
			{
				throw new URISyntaxException(str, "Invalid URI");
			}
		}

		public override string toString()
		{
			return uri.OriginalString;
		}
	}
}
