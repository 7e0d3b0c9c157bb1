// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.value.NumericValue).
namespace net.sf.saxon.value
{
	public class NumericValue : global::net.sf.saxon.value.AtomicValue
	{
		public virtual bool isWholeNumber() { return default; }
		public virtual long longValue() { return default; }
	}
}
