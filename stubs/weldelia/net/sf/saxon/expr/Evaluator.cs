// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.Evaluator).
namespace net.sf.saxon.expr
{
	public class Evaluator : java.lang.Object
	{
		public virtual int getCode() { return default; }
	}
}
