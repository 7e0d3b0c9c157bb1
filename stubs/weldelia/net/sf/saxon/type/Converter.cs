// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.type.Converter).
namespace net.sf.saxon.type
{
	public class Converter : java.lang.Object
	{
		public static object FloatToInteger;
		public virtual bool isAlwaysSuccessful() { return default; }
		public static object ToStringConverter;
	}
}
