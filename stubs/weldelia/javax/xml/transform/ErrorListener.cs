// Stand-in: the Java class library as used through IKVM (javax.xml.transform.ErrorListener), plain, with only what the com.weldelia code calls.
namespace javax.xml.transform
{
	public partial interface ErrorListener
	{
		void fatalError(TransformerException exception)
		{
		}

		void warning(TransformerException exception)
		{
		}
	}
}
