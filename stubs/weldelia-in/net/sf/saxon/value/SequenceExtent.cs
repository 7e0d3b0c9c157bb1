// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia; compiled into com.weldelia because it names net.sf.saxon.om.ValueRepresentation, which com.weldelia declares (SequenceExtent).
namespace net.sf.saxon.value
{
	public sealed class SequenceExtent : Value
	{
		public SequenceExtent(net.sf.saxon.om.SequenceIterator iter)
		{
		}

		public static Value makeSequenceExtent(net.sf.saxon.om.SequenceIterator iter)
		{
			return null;
		}

		public static net.sf.saxon.om.Sequence makeSequenceExtent(java.util.List items)
		{
			return null;
		}
	}
}
