// Stand-in: the Java class library as used through IKVM (java.lang.ArrayIndexOutOfBoundsException).
namespace java.lang
{
	public class ArrayIndexOutOfBoundsException : IndexOutOfBoundsException
	{
		public ArrayIndexOutOfBoundsException()
		{
		}

		public ArrayIndexOutOfBoundsException(string message) : base(message)
		{
		}

		public ArrayIndexOutOfBoundsException(string message, global::System.Exception cause) : base(message, cause)
		{
		}
	}
}
