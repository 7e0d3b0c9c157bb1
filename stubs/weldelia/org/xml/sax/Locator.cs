// Stand-in: the Java class library as used through IKVM (org.xml.sax.Locator), plain, with only what the com.weldelia code calls.
namespace org.xml.sax
{
	public partial interface Locator
	{
	}
}
