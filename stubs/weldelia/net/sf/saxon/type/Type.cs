// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Type).
namespace net.sf.saxon.type
{
	public abstract class Type : java.lang.Object
	{
		public const int ELEMENT = 1;
		public const int ATTRIBUTE = 2;
		public const int TEXT = 3;
		public const int PROCESSING_INSTRUCTION = 7;
		public const int COMMENT = 8;
		public const int DOCUMENT = 9;
		public const int NAMESPACE = 13;

		public static readonly ItemType ITEM_TYPE = AnyItemType.getInstance();

		/// <summary>
		/// Gives null here, while Saxon returns the nearest common supertype, at worst item().
		/// </summary>
		public static ItemType getCommonSuperType(ItemType t1, ItemType t2, TypeHierarchy th)
		{
			return null;
		}
		public static bool isSubType(global::net.sf.saxon.type.AtomicType p0, global::net.sf.saxon.type.BuiltInAtomicType p1) { return default; }
	}
}
