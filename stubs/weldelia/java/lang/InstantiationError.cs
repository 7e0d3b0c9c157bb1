// Stand-in: the Java class library as used through IKVM (java.lang.InstantiationError).
namespace java.lang
{
	public class InstantiationError : IncompatibleClassChangeError
	{
		public InstantiationError()
		{
		}

		public InstantiationError(string message) : base(message)
		{
		}

		public InstantiationError(string message, global::System.Exception cause) : base(message, cause)
		{
		}
	}
}
