// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.type.TypeHierarchy).
namespace net.sf.saxon.type
{
	public class TypeHierarchy : java.lang.Object
	{
		public virtual bool isSubType(global::net.sf.saxon.type.ItemType p0, global::net.sf.saxon.type.BuiltInAtomicType p1) { return default; }
		public virtual int relationship(global::net.sf.saxon.type.ItemType p0, object p1) { return default; }
		public virtual bool isSubType(global::net.sf.saxon.type.ItemType p0, object p1) { return default; }
		public virtual bool isSubType(global::net.sf.saxon.type.AtomicType p0, global::net.sf.saxon.type.BuiltInAtomicType p1) { return default; }
		public virtual bool isSubType(global::net.sf.saxon.type.ItemType p0, global::net.sf.saxon.type.ItemType p1) { return default; }
		public virtual bool isSubType(global::net.sf.saxon.type.ItemType p0, global::net.sf.saxon.pattern.NodeKindTest p1) { return default; }
		public virtual int relationship(global::net.sf.saxon.type.ItemType p0, global::net.sf.saxon.type.BuiltInAtomicType p1) { return default; }
		public virtual int relationship(global::net.sf.saxon.type.AtomicType p0, global::net.sf.saxon.type.BuiltInAtomicType p1) { return default; }
		public virtual int relationship(global::net.sf.saxon.type.AtomicType p0, object p1) { return default; }
	}
}
