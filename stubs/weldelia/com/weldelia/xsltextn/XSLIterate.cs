// Stand-in: missing com.weldelia core (plain, written from its callers) (XSLIterate).
namespace com.weldelia.xsltextn
{
	public class XSLIterate : net.sf.saxon.style.StyleElement
	{

	}
}
