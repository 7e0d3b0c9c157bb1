// Stand-in: missing com.weldelia core (plain, written from its callers) (XSLTry).
namespace com.weldelia.xsltextn
{
	public class XSLTry : net.sf.saxon.style.StyleElement
	{

	}
}
