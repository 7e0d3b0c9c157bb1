// Stand-in: the Java class library as used through IKVM (java.lang.UnsupportedOperationException).
namespace java.lang
{
	public class UnsupportedOperationException : RuntimeException
	{
		public UnsupportedOperationException()
		{
		}

		public UnsupportedOperationException(string message) : base(message)
		{
		}

		public UnsupportedOperationException(string message, global::System.Exception cause) : base(message, cause)
		{
		}
	}
}
