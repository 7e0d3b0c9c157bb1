// Stand-in: the engine (net.sf.saxon.value.AnyURIValue), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.value
{
	public partial class AnyURIValue : StringValue
	{
		public AnyURIValue(object arg0)
		{
		}

		public static void lfb()
		{
		}
	}
}
