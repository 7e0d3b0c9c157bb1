// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.value.IntegerValue).
namespace net.sf.saxon.value
{
	public class IntegerValue : java.lang.Object
	{
		public virtual long longValue() { return default; }
		public virtual int compareTo(long p0) { return default; }
		public virtual global::net.sf.saxon.value.IntegerValue abs() { return default; }
	}
}
