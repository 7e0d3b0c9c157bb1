// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.instruct.CallTemplate).
namespace net.sf.saxon.expr.instruct
{
	public class CallTemplate : global::net.sf.saxon.expr.Expression
	{
		public virtual int getBindingSlot() { return default; }
		public virtual object getCalledTemplateName() { return default; }
		public virtual bool usesTailRecursion() { return default; }
		/// <summary>
		/// Null here; Saxon returns the call's with-param array.
		/// </summary>
		public virtual global::net.sf.saxon.expr.instruct.WithParam[] getActualParams() { return default; }
		public virtual global::net.sf.saxon.expr.instruct.WithParam[] getTunnelParams() { return default; }
	}
}
