// Stand-in: the Java class library as used through IKVM (java.lang.NullPointerException).
namespace java.lang
{
	public class NullPointerException : RuntimeException
	{
		public NullPointerException()
		{
		}

		public NullPointerException(string message) : base(message)
		{
		}

		public NullPointerException(string message, global::System.Exception cause) : base(message, cause)
		{
		}
	}
}
