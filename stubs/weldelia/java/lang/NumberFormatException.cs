// Stand-in: the Java class library as used through IKVM (java.lang.NumberFormatException).
namespace java.lang
{
	public class NumberFormatException : IllegalArgumentException
	{
		public NumberFormatException(string message) : base(message)
		{
		}
	}
}
