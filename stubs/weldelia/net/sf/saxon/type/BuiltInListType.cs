// Stand-in: the engine (net.sf.saxon.type.BuiltInListType), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.type
{
	public partial class BuiltInListType : java.lang.Object, SimpleType
	{
		public static readonly global::net.sf.saxon.type.SimpleType ANY_URIS;
	}
}
