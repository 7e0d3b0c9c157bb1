// Stand-in: the Java class library as used through IKVM (java.lang.NoClassDefFoundError).
namespace java.lang
{
	public class NoClassDefFoundError : LinkageError
	{
		public NoClassDefFoundError()
		{
		}

		public NoClassDefFoundError(string message) : base(message)
		{
		}

		public NoClassDefFoundError(string message, global::System.Exception cause) : base(message, cause)
		{
		}
	}
}
