// Stand-in: the Java XML interfaces (javax.xml.transform) as used through IKVM (URIResolver).
namespace javax.xml.transform
{
	public interface URIResolver
	{


		global::javax.xml.transform.Source resolve(string href, string baseURI)
		{
			return default;
		}
	}
}
