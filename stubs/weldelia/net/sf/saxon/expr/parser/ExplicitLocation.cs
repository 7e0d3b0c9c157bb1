// Stand-in: the engine (net.sf.saxon.expr.parser.ExplicitLocation), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.expr.parser
{
	public partial class ExplicitLocation : java.lang.Object, Location
	{
		public static readonly global::net.sf.saxon.expr.parser.ExplicitLocation UNKNOWN_LOCATION;

		public ExplicitLocation(string arg0, int arg1, int arg2)
		{
		}
	}
}
