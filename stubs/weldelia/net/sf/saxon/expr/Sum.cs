// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.Sum).
namespace net.sf.saxon.expr
{
	public class Sum : java.lang.Object
	{
		public virtual int getArity() { return default; }
	}
}
