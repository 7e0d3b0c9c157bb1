// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.om.AtomicSequence).
namespace net.sf.saxon.om
{
	public class AtomicSequence : java.lang.Object
	{
	}
}
