// Stand-in: missing com.weldelia core (plain, written from its callers) (XSLBreak).
namespace com.weldelia.xsltextn
{
	public class XSLBreak : net.sf.saxon.style.StyleElement
	{

	}
}
