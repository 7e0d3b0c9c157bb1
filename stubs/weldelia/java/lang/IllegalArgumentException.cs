// Stand-in: the Java class library as used through IKVM (java.lang.IllegalArgumentException).
namespace java.lang
{
	public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException()
		{
		}

		public IllegalArgumentException(string message) : base(message)
		{
		}

		public IllegalArgumentException(string message, global::System.Exception cause) : base(message, cause)
		{
		}
	}
}
