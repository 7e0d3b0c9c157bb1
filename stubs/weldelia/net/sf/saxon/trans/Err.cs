// Stand-in: the engine (net.sf.saxon.trans.Err), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.trans
{
	public partial class Err : java.lang.Object
	{
		public static string wrap(object arg0)
		{
			return default;
		}

		public static string wrap(global::java.lang.CharSequence arg0, int arg1)
		{
			return default;
		}
	}
}
