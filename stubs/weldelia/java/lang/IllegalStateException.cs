// Stand-in: the Java class library as used through IKVM (java.lang.IllegalStateException).
namespace java.lang
{
	public class IllegalStateException : RuntimeException
	{
		public IllegalStateException()
		{
		}

		public IllegalStateException(string message) : base(message)
		{
		}

		public IllegalStateException(string message, global::System.Exception cause) : base(message, cause)
		{
		}

		public IllegalStateException(global::System.Exception cause) : base(cause == null ? null : cause.ToString(), cause)
		{
		}
	}
}
