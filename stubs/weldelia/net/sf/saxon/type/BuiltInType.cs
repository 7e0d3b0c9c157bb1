// Stand-in: the engine (net.sf.saxon.type.BuiltInType), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.type
{
	public partial class BuiltInType : java.lang.Object
	{
		public static global::net.sf.saxon.type.SchemaType getSchemaTypeByLocalName(string arg0)
		{
			return default;
		}

		public static global::net.sf.saxon.type.SchemaType getSchemaType(int fingerprint)
		{
			return default;
		}
	}
}
