// Stand-in: the Java class library as used through IKVM (javax.xml.transform.SourceLocator).
namespace javax.xml.transform
{
	public interface SourceLocator
	{
	}
}
