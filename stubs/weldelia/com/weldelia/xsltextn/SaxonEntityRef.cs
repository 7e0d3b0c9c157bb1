// Stand-in: missing com.weldelia core (plain, written from its callers) (SaxonEntityRef).
namespace com.weldelia.xsltextn
{
	public class SaxonEntityRef : net.sf.saxon.style.StyleElement
	{

	}
}
