// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (DeepEqual).
namespace net.sf.saxon.functions
{
	public class DeepEqual : java.lang.Object
	{
		public const int INCLUDE_NAMESPACES = 1;
		public const int INCLUDE_PREFIXES = 2;
		public const int INCLUDE_COMMENTS = 4;
		public const int INCLUDE_PROCESSING_INSTRUCTIONS = 8;
		public const int EXCLUDE_WHITESPACE_TEXT_NODES = 16;
		public const int COMPARE_STRING_VALUES = 32;
		public const int COMPARE_ANNOTATIONS = 64;
		public const int WARNING_IF_FALSE = 128;
		public const int JOIN_ADJACENT_TEXT_NODES = 256;

		public static bool deepEquals(net.sf.saxon.om.SequenceIterator op1, net.sf.saxon.om.SequenceIterator op2, net.sf.saxon.sort.GenericAtomicComparer comparer, net.sf.saxon.Configuration config, int flags)
		{
			// Always false, even for equal inputs; Saxon compares the sequences item by item.
			return false;
		}
	}
}
