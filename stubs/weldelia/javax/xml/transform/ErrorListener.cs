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
// Stand-in: the Java XML interfaces (javax.xml.transform) as used through IKVM (ErrorListener).
namespace javax.xml.transform
{
	public interface ErrorListener
	{

	}
}
