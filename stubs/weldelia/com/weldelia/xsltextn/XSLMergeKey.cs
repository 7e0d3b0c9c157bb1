// Stand-in: missing com.weldelia core (plain, written from its callers) (XSLMergeKey).
namespace com.weldelia.xsltextn
{
	public class XSLMergeKey : net.sf.saxon.style.StyleElement
	{

	}
}
