// Stand-in: the Java class library as used through IKVM (java.lang.NoSuchMethodError).
namespace java.lang
{
	public class NoSuchMethodError : IncompatibleClassChangeError
	{
		public NoSuchMethodError()
		{
		}

		public NoSuchMethodError(string message) : base(message)
		{
		}

		public NoSuchMethodError(string message, global::System.Exception cause) : base(message, cause)
		{
		}
	}
}
