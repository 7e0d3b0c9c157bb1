// Stand-in: missing com.weldelia core (plain, written from its callers) (SaxonCallTemplate).
namespace com.weldelia.xsltextn
{
	public class SaxonCallTemplate : net.sf.saxon.style.StyleElement
	{

	}
}
