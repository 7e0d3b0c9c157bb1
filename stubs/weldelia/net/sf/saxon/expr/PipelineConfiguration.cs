// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.PipelineConfiguration).
namespace net.sf.saxon.expr
{
	public class PipelineConfiguration : java.lang.Object
	{
	}
}
