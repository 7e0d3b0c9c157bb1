// Stand-in: the Java XML interfaces (javax.xml.transform) as used through IKVM (ErrorListener).
namespace javax.xml.transform
{
	public interface ErrorListener
	{
		void warning(TransformerException exception);

		void fatalError(TransformerException exception)
		{
		}
	}
}
