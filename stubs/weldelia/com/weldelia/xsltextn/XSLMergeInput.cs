// Stand-in: missing com.weldelia core (plain, written from its callers) (XSLMergeInput).
namespace com.weldelia.xsltextn
{
	public class XSLMergeInput : net.sf.saxon.style.StyleElement
	{

	}
}
