// Stand-in: the Java class library as used through IKVM (MalformedURLException).
namespace java.net
{
	public class MalformedURLException : java.io.IOException
	{
		public MalformedURLException(string message) : base(message)
		{
		}
	}
}
