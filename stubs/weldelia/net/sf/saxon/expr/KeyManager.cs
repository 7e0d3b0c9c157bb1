// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.KeyManager).
namespace net.sf.saxon.expr
{
	public class KeyManager : java.lang.Object
	{
		public virtual global::net.sf.saxon.om.SequenceIterator selectByKey(global::net.sf.saxon.expr.KeyDefinitionSet p0, global::net.sf.saxon.om.TreeInfo p1, global::net.sf.saxon.value.AtomicValue p2, global::net.sf.saxon.expr.XPathContext p3) { return default; }
	}
}
