// Stand-in: the engine (net.sf.saxon.expr.parser.ContextItemStaticInfo), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.expr.parser
{
	public partial class ContextItemStaticInfo : java.lang.Object
	{
	}
}
