// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.om.Sequence).
namespace net.sf.saxon.om
{
	public interface Sequence
	{
	}
}
