// Stand-in: the engine (net.sf.saxon.value.StringValue), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.value
{
	public partial class StringValue : AtomicValue
	{
		public StringValue(global::java.lang.CharSequence arg0)
		{
		}

		public StringValue(global::java.lang.CharSequence arg0, object arg1)
		{
		}

		public static void lko()
		{
		}
		public StringValue()
		{
		}
	}
}
