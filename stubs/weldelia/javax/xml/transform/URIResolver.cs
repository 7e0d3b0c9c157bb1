// Stand-in: the Java class library as used through IKVM (javax.xml.transform.URIResolver), plain, with only what the com.weldelia code calls.
namespace javax.xml.transform
{
	public partial interface URIResolver
	{
		global::javax.xml.transform.Source resolve(string href, string baseURI)
		{
			return default;
		}
// Stand-in: the Java XML interfaces (javax.xml.transform) as used through IKVM (URIResolver).
namespace javax.xml.transform
{
	public interface URIResolver
	{

	}
}
