// Stand-in: the Java XML interfaces (javax.xml.transform) as used through IKVM (TransformerException).
namespace javax.xml.transform
{
	public class TransformerException : java.lang.Exception
	{
		public TransformerException(string message) : base(message)
		{
		}

		public TransformerException(string message, global::System.Exception cause) : base(message, cause)
		{
		}

		public TransformerException(System.Exception cause) : base(cause)
		{
		}
	}
}
