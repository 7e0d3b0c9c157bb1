// Stand-in: the engine (net.sf.saxon.type.AnySimpleType), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.type
{
	public partial class AnySimpleType : java.lang.Object, SimpleType
	{
	}
}
