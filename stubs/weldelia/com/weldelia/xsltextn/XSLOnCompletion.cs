// Stand-in: missing com.weldelia core (plain, written from its callers) (XSLOnCompletion).
namespace com.weldelia.xsltextn
{
	public class XSLOnCompletion : net.sf.saxon.style.StyleElement
	{

	}
}
