// Stand-in: missing com.weldelia core (plain, written from its callers) (XSLCatch).
namespace com.weldelia.xsltextn
{
	public class XSLCatch : net.sf.saxon.style.StyleElement
	{

	}
}
