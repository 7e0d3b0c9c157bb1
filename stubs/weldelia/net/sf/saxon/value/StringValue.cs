// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (StringValue).
namespace net.sf.saxon.value
{
	public class StringValue : AtomicValue
	{
		public static readonly StringValue EMPTY_STRING = new StringValue(java.lang.CharSequence.Cast(""));

		public StringValue(java.lang.CharSequence value)
		{
		}

		/// <summary>Called before the class is used; nothing to do here.</summary>
		public static void ml()
		{
		}
		public StringValue() { }
		public static object lkk;
		public static global::net.sf.saxon.value.StringValue ZERO_LENGTH_STRING;

		public StringValue(global::java.lang.CharSequence arg0, object arg1)
		{
		}

		public static void lko()
		{
		}

	}
}
