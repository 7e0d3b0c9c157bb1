// Stand-in: the Java class library as used through IKVM (java.io.IOException).
namespace java.io
{
	public class IOException : java.lang.Exception
	{
		public IOException()
		{
		}

		public IOException(string message) : base(message)
		{
		}

		public IOException(string message, global::System.Exception cause) : base(message, cause)
		{
		}
	}
}
