// Stand-in: the missing com.weldelia core (com.weldelia.functions.hof.TypeHierarchyPE), plain, with only what the com.weldelia code calls.
namespace com.weldelia.functions.hof
{
	using net.sf.saxon.type;

	public partial class TypeHierarchyPE : net.sf.saxon.type.TypeHierarchy
	{
		public virtual ItemType getGenericFunctionItemType()
		{
			return null;
		}

		protected internal virtual int computeContentRelationship(ItemType t1, ItemType t2, java.util.Optional on1, java.util.Optional on2)
		{
			return 0;
		}

		public TypeHierarchyPE(net.sf.saxon.Configuration config) : base(config)
		{
		}

		public virtual int relationship(object arg0, object arg1)
		{
			return default;
		}

		public virtual int schemaTypeRelationship(global::net.sf.saxon.type.SchemaType s1, global::net.sf.saxon.type.SchemaType s2)
		{
			return default;
		}
	}
}
