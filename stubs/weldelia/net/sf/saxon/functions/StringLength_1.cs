// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.functions.StringLength_1).
namespace net.sf.saxon.functions
{
	public class StringLength_1 : global::net.sf.saxon.expr.SystemFunction
	{
		public virtual int getArity() { return default; }
	}
}
