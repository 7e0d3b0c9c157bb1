// Stand-in: missing com.weldelia core (plain, written from its callers) (SaxonDoctype).
namespace com.weldelia.xsltextn
{
	public class SaxonDoctype : net.sf.saxon.style.StyleElement
	{

	}
}
