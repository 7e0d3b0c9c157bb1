// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (StaticProperty).
namespace net.sf.saxon.expr
{
	public abstract class StaticProperty : java.lang.Object
	{
		public const int ALLOWS_ZERO_OR_ONE = 0x6000;

		public const int ALLOWS_ZERO_OR_MORE = 0xe000;

		public static readonly int ALLOWS_ZERO;

		public static readonly int EXACTLY_ONE;
	}
}
