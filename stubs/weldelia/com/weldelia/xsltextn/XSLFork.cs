// Stand-in: missing com.weldelia core (plain, written from its callers) (XSLFork).
namespace com.weldelia.xsltextn
{
	public class XSLFork : net.sf.saxon.style.StyleElement
	{

	}
}
