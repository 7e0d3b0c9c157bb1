// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.oper.OperandArray).
namespace net.sf.saxon.expr.oper
{
	public class OperandArray : java.lang.Object
	{
		public virtual int getNumberOfOperands() { return default; }
	}
}
