// Stand-in: the Java class library as used through IKVM (java.lang.NoSuchFieldError).
namespace java.lang
{
	public class NoSuchFieldError : IncompatibleClassChangeError
	{
		public NoSuchFieldError()
		{
		}

		public NoSuchFieldError(string message) : base(message)
		{
		}

		public NoSuchFieldError(string message, global::System.Exception cause) : base(message, cause)
		{
		}
	}
}
