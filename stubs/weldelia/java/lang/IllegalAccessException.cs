// Stand-in: the Java class library as used through IKVM (java.lang.IllegalAccessException).
namespace java.lang
{
	public class IllegalAccessException : Exception
	{
		public IllegalAccessException()
		{
		}

		public IllegalAccessException(string message) : base(message)
		{
		}

		public IllegalAccessException(string message, global::System.Exception cause) : base(message, cause)
		{
		}
	}
}
