// Stand-in: the engine (net.sf.saxon.om.AtomicSequence), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.om
{
	public partial interface AtomicSequence : Sequence
	{
		global::System.IComparable getSchemaComparable()
		{
			return default;
		}

		int getLength()
		{
			return default;
		}

		object iterate()
		{
			return default;
		}
		new global::net.sf.saxon.value.AtomicValue head()
		{
			return default;
		}
	}
}
