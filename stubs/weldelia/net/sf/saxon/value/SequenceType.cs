// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (SequenceType).
namespace net.sf.saxon.value
{
	public class SequenceType : java.lang.Object
	{
		/// <summary>
		/// These constants carry nothing in this stub: each gives a null item type and cardinality
		/// 0, unlike Saxon's.
		/// </summary>
		public static readonly SequenceType ANY_SEQUENCE = new SequenceType();
		public static readonly SequenceType ATOMIC_SEQUENCE = new SequenceType();
		public static readonly SequenceType NODE_SEQUENCE = new SequenceType();
		public static readonly SequenceType OPTIONAL_DATE_TIME = new SequenceType();
		public static readonly SequenceType OPTIONAL_DOCUMENT_NODE = new SequenceType();
		public static readonly SequenceType OPTIONAL_ITEM = new SequenceType();
		public static readonly SequenceType OPTIONAL_NODE = new SequenceType();
		public static readonly SequenceType OPTIONAL_STRING = new SequenceType();
		public static readonly SequenceType SINGLE_ATOMIC = new SequenceType();
		public static readonly SequenceType SINGLE_BOOLEAN = new SequenceType();
		public static readonly SequenceType SINGLE_ITEM = new SequenceType();
		public static readonly SequenceType SINGLE_STRING = new SequenceType();

		public virtual net.sf.saxon.type.ItemType getPrimaryType()
		{
			return null;
		}

		public virtual int getCardinality()
		{
			return 0;
		}

		public static SequenceType makeSequenceType(net.sf.saxon.type.ItemType primaryType, int cardinality)
		{
			return null;
		}
	}
}
