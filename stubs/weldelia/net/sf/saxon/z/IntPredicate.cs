// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.z.IntPredicate).
namespace net.sf.saxon.z
{
	public class IntPredicate : java.lang.Object
	{
	}
}
