// Stand-in: the engine (net.sf.saxon.lib.NamespaceConstant), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.lib
{
	public partial class NamespaceConstant : java.lang.Object
	{
		public const string SCHEMA_INSTANCE = "http://www.w3.org/2001/XMLSchema-instance";

		public const string XML = "http://www.w3.org/XML/1998/namespace";

		public static readonly string SCM;
	}
}
