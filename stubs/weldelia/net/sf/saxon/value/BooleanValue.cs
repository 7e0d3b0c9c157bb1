// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.value.BooleanValue).
namespace net.sf.saxon.value
{
	public class BooleanValue : global::net.sf.saxon.value.AtomicValue
	{
		public virtual bool getBooleanValue() { return default; }
		public static global::net.sf.saxon.value.BooleanValue TRUE;
	}
}
