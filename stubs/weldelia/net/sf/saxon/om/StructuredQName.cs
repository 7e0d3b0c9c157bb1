// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.om.StructuredQName).
namespace net.sf.saxon.om
{
	public class StructuredQName : java.lang.Object
	{
		public virtual string getDisplayName() { return default; }
	}
}
