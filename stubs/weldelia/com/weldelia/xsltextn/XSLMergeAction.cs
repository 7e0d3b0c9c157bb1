// Stand-in: missing com.weldelia core (plain, written from its callers) (XSLMergeAction).
namespace com.weldelia.xsltextn
{
	public class XSLMergeAction : net.sf.saxon.style.StyleElement
	{

	}
}
