// Stand-in: missing com.weldelia core (plain, written from its callers) (SaxonImportQuery).
namespace com.weldelia.xsltextn
{
	public class SaxonImportQuery : net.sf.saxon.style.StyleElement
	{

	}
}
