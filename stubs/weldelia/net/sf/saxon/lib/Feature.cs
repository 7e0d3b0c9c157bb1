// Stand-in: the engine (net.sf.saxon.lib.Feature), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.lib
{
	public partial class Feature : java.lang.Object
	{
		public static readonly global::net.sf.saxon.lib.Feature VALIDATION;

		public static readonly global::net.sf.saxon.lib.Feature USE_XSI_SCHEMA_LOCATION;

		public static readonly global::net.sf.saxon.lib.Feature MULTIPLE_SCHEMA_VALIDATION;

		public static readonly global::net.sf.saxon.lib.Feature XSD_VERSION;

		public static readonly global::net.sf.saxon.lib.Feature MULTIPLE_SCHEMA_IMPORTS;
	}
}
