// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.trans.Mode).
namespace net.sf.saxon.trans
{
	public class Mode : java.lang.Object
	{
	}
}
