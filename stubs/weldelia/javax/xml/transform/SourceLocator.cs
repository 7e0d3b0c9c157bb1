// Stand-in: the Java class library as used through IKVM (javax.xml.transform.SourceLocator), plain, with only what the com.weldelia code calls.
namespace javax.xml.transform
{
	public partial interface SourceLocator
	{
		string getSystemId()
		{
			return default;
		}

		int getLineNumber()
		{
			return default;
		}
// Stand-in: the Java XML interfaces (javax.xml.transform) as used through IKVM (SourceLocator).
namespace javax.xml.transform
{
	public interface SourceLocator
	{

	}
}
