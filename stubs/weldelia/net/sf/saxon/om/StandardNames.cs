// Stand-in: the engine (net.sf.saxon.om.StandardNames), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.om
{
	public partial class StandardNames : java.lang.Object
	{
		public const int XS_FLOAT = 9002;
		public const int XS_DOUBLE = 9003;
		public const int XS_INTEGER = 9004;
		public const int XS_BOOLEAN = 9005;
		public const int XS_STRING = 9008;

		public static readonly global::net.sf.saxon.om.StructuredQName jia;

		public static readonly int XS_ANY_TYPE;

		public static global::net.sf.saxon.om.StructuredQName getStructuredQName(int arg0)
		{
			return default;
		}

		public static readonly int XSI_TYPE;
	}
}
