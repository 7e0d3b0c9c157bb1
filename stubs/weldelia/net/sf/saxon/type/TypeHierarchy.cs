// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (TypeHierarchy).
namespace net.sf.saxon.type
{
	public class TypeHierarchy : java.lang.Object
	{
		public const int SAME_TYPE = 0;
		public const int SUBSUMES = 1;
		public const int SUBSUMED_BY = 2;
		public const int DISJOINT = 4;
		public const int OVERLAPS = 3;

		/// <summary>
		/// Always DISJOINT here, while Saxon compares the types and gives SAME_TYPE for equal ones.
		/// </summary>
		public virtual int relationship(ItemType t1, ItemType t2)
		{
			return DISJOINT;
		}
		/// <summary>
		/// These overloads give false or 0 (SAME_TYPE) whatever the arguments, unlike Saxon.
		/// </summary>
		public virtual bool isSubType(global::net.sf.saxon.type.ItemType p0, global::net.sf.saxon.type.BuiltInAtomicType p1) { return default; }
		public virtual int relationship(global::net.sf.saxon.type.ItemType p0, object p1) { return default; }
		public virtual bool isSubType(global::net.sf.saxon.type.ItemType p0, object p1) { return default; }
		public virtual bool isSubType(global::net.sf.saxon.type.AtomicType p0, global::net.sf.saxon.type.BuiltInAtomicType p1) { return default; }
		public virtual bool isSubType(global::net.sf.saxon.type.ItemType p0, global::net.sf.saxon.type.ItemType p1) { return default; }
		public virtual bool isSubType(global::net.sf.saxon.type.ItemType p0, global::net.sf.saxon.pattern.NodeKindTest p1) { return default; }
		public virtual int relationship(global::net.sf.saxon.type.ItemType p0, global::net.sf.saxon.type.BuiltInAtomicType p1) { return default; }
		public virtual int relationship(global::net.sf.saxon.type.AtomicType p0, global::net.sf.saxon.type.BuiltInAtomicType p1) { return default; }
		public virtual int relationship(global::net.sf.saxon.type.AtomicType p0, object p1) { return default; }

		protected internal net.sf.saxon.Configuration config;

		public TypeHierarchy(net.sf.saxon.Configuration config)
		{
			this.config = config;
		}
	}
}
