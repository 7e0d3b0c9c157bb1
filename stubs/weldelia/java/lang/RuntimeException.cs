// Stand-in: the Java class library as used through IKVM (java.lang.RuntimeException).
namespace java.lang
{
	public class RuntimeException : Exception
	{
		public RuntimeException()
		{
		}

		public RuntimeException(string message) : base(message)
		{
		}

		public RuntimeException(string message, global::System.Exception cause) : base(message, cause)
		{
		}
	}
}
