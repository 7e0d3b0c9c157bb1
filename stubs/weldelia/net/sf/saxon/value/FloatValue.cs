// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.value.FloatValue).
namespace net.sf.saxon.value
{
	public class FloatValue : global::net.sf.saxon.value.AtomicValue
	{
		public virtual float getFloatValue() { return default; }
	}
}
