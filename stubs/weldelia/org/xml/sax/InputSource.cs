// Stand-in: the Java class library as used through IKVM (org.xml.sax.InputSource), plain, with only what the com.weldelia code calls.
namespace org.xml.sax
{
	public partial class InputSource : java.lang.Object
	{
	}
}
