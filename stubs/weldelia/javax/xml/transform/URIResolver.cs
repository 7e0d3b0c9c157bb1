// Stand-in: the Java XML interfaces (javax.xml.transform) as used through IKVM (URIResolver).
namespace javax.xml.transform
{
	public interface URIResolver
	{

	}
}
