// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.ma.arrays.SimpleArrayItem).
namespace net.sf.saxon.ma.arrays
{
	public class SimpleArrayItem : java.lang.Object
	{
		public static global::net.sf.saxon.ma.arrays.SimpleArrayItem EMPTY_ARRAY;
		public static object jau;
	}
}
