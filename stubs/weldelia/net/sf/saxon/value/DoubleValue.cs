// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.value.DoubleValue).
namespace net.sf.saxon.value
{
	public class DoubleValue : global::net.sf.saxon.value.AtomicValue
	{
		public virtual double getDoubleValue() { return default; }
	}
}
