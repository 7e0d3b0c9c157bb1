// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.MappingFunction).
namespace net.sf.saxon.expr
{
	public interface MappingFunction
	{
	}
}
