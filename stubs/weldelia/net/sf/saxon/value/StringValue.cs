// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.value.StringValue).
namespace net.sf.saxon.value
{
	public class StringValue : global::net.sf.saxon.value.AtomicValue
	{
		public StringValue(global::java.lang.CharSequence p0) { }
		public StringValue() { }
		public static object lkk;
		public static global::net.sf.saxon.value.StringValue ZERO_LENGTH_STRING;
		public int Length;
		public virtual int getStringValue() { return default; }
	}
}
