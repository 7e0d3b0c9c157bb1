// Stand-in: missing com.weldelia core (plain, written from its callers) (SaxonCollation).
namespace com.weldelia.xsltextn
{
	public class SaxonCollation : net.sf.saxon.style.StyleElement
	{

	}
}
