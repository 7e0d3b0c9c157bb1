// Stand-in: the Java XML interfaces (javax.xml.transform) as used through IKVM (ErrorListener).
namespace javax.xml.transform
{
	public interface ErrorListener
	{


		void fatalError(TransformerException exception)
		{
		}

		void warning(TransformerException exception)
		{
		}
		void warning(TransformerException exception);
	}
}
