// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.OperandArray).
namespace net.sf.saxon.expr
{
	public class OperandArray : java.lang.Object
	{
		public virtual int getNumberOfOperands() { return default; }
	}
}
