// Stand-in: the Java class library as used through IKVM (javax.xml.transform.sax.SAXSource), plain, with only what the com.weldelia code calls.
namespace javax.xml.transform.sax
{
	public partial class SAXSource : java.lang.Object, javax.xml.transform.Source
	{
		public SAXSource(global::org.xml.sax.InputSource arg0)
		{
		}
	}
}
