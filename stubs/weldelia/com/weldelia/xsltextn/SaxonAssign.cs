// Stand-in: missing com.weldelia core (plain, written from its callers) (SaxonAssign).
namespace com.weldelia.xsltextn
{
	public class SaxonAssign : net.sf.saxon.style.StyleElement
	{

	}
}
