// Stand-in: the SAX interfaces (org.xml.sax) as used through IKVM (XMLReader).
namespace org.xml.sax
{
	public interface XMLReader
	{

	}
}
