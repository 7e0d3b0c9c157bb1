// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.instruct.FixedElement).
namespace net.sf.saxon.expr.instruct
{
	public class FixedElement : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.om.NodeName getElementName() { return default; }
		public virtual global::net.sf.saxon.om.NamespaceBinding[] getActiveNamespaces() { return default; }
	}
}
