// Stand-in: missing com.weldelia core (plain, written from its callers) (XSLNextIteration).
namespace com.weldelia.xsltextn
{
	public class XSLNextIteration : net.sf.saxon.style.StyleElement
	{

	}
}
