// Stand-in: missing com.weldelia core (plain, written from its callers) (XSLMerge).
namespace com.weldelia.xsltextn
{
	public class XSLMerge : net.sf.saxon.style.StyleElement
	{

	}
}
