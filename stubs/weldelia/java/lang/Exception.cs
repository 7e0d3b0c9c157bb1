// Stand-in: the Java class library as used through IKVM (java.lang.Exception).
namespace java.lang
{
	public class Exception : Throwable
	{
		public Exception()
		{
		}

		public Exception(string message) : base(message)
		{
		}

		public Exception(string message, global::System.Exception cause) : base(message, cause)
		{
		}

		public Exception(global::System.Exception cause) : base(cause)
		{
		}
	}
}
