// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.instruct.TemplateRule).
namespace net.sf.saxon.expr.instruct
{
	public class TemplateRule : java.lang.Object
	{
	}
}
