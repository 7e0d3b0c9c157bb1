// Stand-in: missing com.weldelia core (plain, written from its callers) (XSLEvaluate).
namespace com.weldelia.xsltextn
{
	public class XSLEvaluate : net.sf.saxon.style.StyleElement
	{

	}
}
