// Stand-in: the Java class library as used through IKVM (java.lang.ClassCastException).
namespace java.lang
{
	public class ClassCastException : RuntimeException
	{
		public ClassCastException()
		{
		}

		public ClassCastException(string message) : base(message)
		{
		}

		public ClassCastException(string message, global::System.Exception cause) : base(message, cause)
		{
		}
	}
}
