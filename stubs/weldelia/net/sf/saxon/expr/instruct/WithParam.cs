// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.instruct.WithParam).
namespace net.sf.saxon.expr.instruct
{
	public class WithParam : java.lang.Object
	{
		public virtual global::net.sf.saxon.om.StructuredQName getVariableQName() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getSelectExpression() { return default; }
		public virtual int getEvaluationMode() { return default; }
		public virtual int isTypeChecked() { return default; }
		public virtual int getSlotNumber() { return default; }
	}
}
