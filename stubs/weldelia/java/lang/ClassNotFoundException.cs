// Stand-in: the Java class library as used through IKVM (java.lang.ClassNotFoundException).
namespace java.lang
{
	public class ClassNotFoundException : Exception
	{
		public ClassNotFoundException()
		{
		}

		public ClassNotFoundException(string message) : base(message)
		{
		}

		public ClassNotFoundException(string message, global::System.Exception cause) : base(message, cause)
		{
		}
	}
}
