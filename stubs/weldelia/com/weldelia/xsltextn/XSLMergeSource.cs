// Stand-in: missing com.weldelia core (plain, written from its callers) (XSLMergeSource).
namespace com.weldelia.xsltextn
{
	public class XSLMergeSource : net.sf.saxon.style.StyleElement
	{

	}
}
