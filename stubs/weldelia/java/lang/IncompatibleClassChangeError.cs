// Stand-in: the Java class library as used through IKVM (java.lang.IncompatibleClassChangeError).
namespace java.lang
{
	public class IncompatibleClassChangeError : LinkageError
	{
		public IncompatibleClassChangeError()
		{
		}

		public IncompatibleClassChangeError(string message) : base(message)
		{
		}

		public IncompatibleClassChangeError(string message, global::System.Exception cause) : base(message, cause)
		{
		}
	}
}
