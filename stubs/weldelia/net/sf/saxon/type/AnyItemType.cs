// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.type.AnyItemType).
namespace net.sf.saxon.type
{
	public class AnyItemType : java.lang.Object
	{
		public static object getInstance() { return default; }
	}
}
