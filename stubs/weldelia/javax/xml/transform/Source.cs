// Stand-in: the Java class library as used through IKVM (javax.xml.transform.Source), plain, with only what the com.weldelia code calls.
namespace javax.xml.transform
{
	public partial interface Source
	{
		string getSystemId()
		{
			return default;
		}
// Stand-in: the Java XML interfaces (javax.xml.transform) as used through IKVM (Source).
namespace javax.xml.transform
{
	public interface Source
	{
		void setSystemId(string systemId);

		string getSystemId();
	}
}
