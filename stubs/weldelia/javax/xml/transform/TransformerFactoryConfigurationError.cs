// Stand-in: the Java XML interfaces (javax.xml.transform) as used through IKVM (TransformerFactoryConfigurationError).
namespace javax.xml.transform
{
	public class TransformerFactoryConfigurationError : java.lang.Error
	{
		public TransformerFactoryConfigurationError(string message) : base(message)
		{
		}

		public TransformerFactoryConfigurationError(global::System.Exception e, string message) : base(message, e)
		{
		}
	}
}
