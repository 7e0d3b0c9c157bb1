// Stand-in: the engine (net.sf.saxon.expr.StaticProperty), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.expr
{
	public partial class StaticProperty : java.lang.Object
	{
		public static readonly int ALLOWS_ZERO;

		public static readonly int EXACTLY_ONE;

		public static readonly int ALLOWS_ZERO_OR_ONE;
	}
}
