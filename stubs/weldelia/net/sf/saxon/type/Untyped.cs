// Stand-in: the engine (net.sf.saxon.type.Untyped), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.type
{
	public partial class Untyped : java.lang.Object, ComplexType
	{
		public static global::net.sf.saxon.type.SchemaType getInstance()
		{
			return default;
		}
	}
}
