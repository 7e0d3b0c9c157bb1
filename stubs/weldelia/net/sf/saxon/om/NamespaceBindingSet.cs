// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.om.NamespaceBindingSet).
namespace net.sf.saxon.om
{
	public class NamespaceBindingSet : java.lang.Object
	{
	}
}
