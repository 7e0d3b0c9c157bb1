// Stand-in: the engine (net.sf.saxon.om.NameChecker), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.om
{
	public partial class NameChecker : java.lang.Object
	{
		public static bool isValidNCName(global::java.lang.CharSequence ncName)
		{
			return default;
		}

		public static string[] getQNameParts(global::java.lang.CharSequence arg0)
		{
			return default;
		}
	}
}
