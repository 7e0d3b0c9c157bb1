// Stand-in: the Java class library as used through IKVM (java.util.EmptyStackException).
namespace java.util
{
	public class EmptyStackException : java.lang.RuntimeException
	{
		public EmptyStackException()
		{
		}

		public EmptyStackException(string message) : base(message)
		{
		}

		public EmptyStackException(string message, global::System.Exception cause) : base(message, cause)
		{
		}
	}
}
