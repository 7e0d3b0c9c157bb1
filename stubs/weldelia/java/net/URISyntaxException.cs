// Stand-in: the Java class library as used through IKVM (URISyntaxException).
namespace java.net
{
	public class URISyntaxException : java.lang.Exception
	{
		public URISyntaxException(string input, string reason) : base(reason + ": " + input)
		{
		}
	}
}
