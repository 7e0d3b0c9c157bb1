// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.TypeHierarchy).
namespace net.sf.saxon.expr
{
	public class TypeHierarchy : java.lang.Object
	{
		public virtual bool isSubType(object p0, object p1) { return default; }
		public virtual void relationship(global::net.sf.saxon.expr.ItemType p0, object p1) { }
		public virtual bool isSubType(global::net.sf.saxon.expr.ItemType p0, object p1) { return default; }
		public virtual int relationship(object p0, object p1) { return default; }
	}
}
