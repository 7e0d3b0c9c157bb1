// Stand-in: missing com.weldelia core (plain, written from its callers) (SaxonWhile).
namespace com.weldelia.xsltextn
{
	public class SaxonWhile : net.sf.saxon.style.StyleElement
	{

	}
}
