// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.instruct.Bindery).
namespace net.sf.saxon.expr.instruct
{
	public class Bindery : java.lang.Object
	{
	}
}
