// Stand-in: the Java class library as used through IKVM (javax.xml.transform.TransformerException), plain: carries its message and cause.
namespace javax.xml.transform
{
	public partial class TransformerException : java.lang.Exception
// Stand-in: the Java XML interfaces (javax.xml.transform) as used through IKVM (TransformerException).
namespace javax.xml.transform
{
	public class TransformerException : java.lang.Exception
	{
		public TransformerException(string message) : base(message)
		{
		}

		public TransformerException(System.Exception cause) : base(cause)
		{
		}

		public TransformerException(string message, System.Exception cause) : base(message, cause)
		{
		}
	}
}
