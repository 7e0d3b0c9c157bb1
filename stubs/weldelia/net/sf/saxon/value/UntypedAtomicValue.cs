// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.value.UntypedAtomicValue).
namespace net.sf.saxon.value
{
	public class UntypedAtomicValue : java.lang.Object
	{
	}
}
