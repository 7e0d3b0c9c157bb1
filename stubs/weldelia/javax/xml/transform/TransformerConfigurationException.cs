// Stand-in: the Java XML interfaces (javax.xml.transform) as used through IKVM (TransformerConfigurationException).
namespace javax.xml.transform
{
	public class TransformerConfigurationException : TransformerException
	{
		public TransformerConfigurationException(string message) : base(message)
		{
		}
	}
}
