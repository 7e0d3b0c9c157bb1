// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia; compiled into com.weldelia because it names net.sf.saxon.om.ValueRepresentation, which com.weldelia declares (Value).
namespace net.sf.saxon.value
{
	public abstract class Value : java.lang.Object, net.sf.saxon.om.ValueRepresentation
	{
		public virtual string getStringValue()
		{
			return null;
		}

		public virtual java.lang.CharSequence getStringValueCS()
		{
			return java.lang.CharSequence.Cast(null);
		}

		public virtual net.sf.saxon.om.SequenceIterator iterate()
		{
			return null;
		}

		public static net.sf.saxon.om.SequenceIterator getIterator(net.sf.saxon.om.ValueRepresentation val)
		{
			return null;
		}

		public static net.sf.saxon.om.Item asItem(object value)
		{
			return null;
		}

		public static net.sf.saxon.om.SequenceIterator asIterator(object value)
		{
			return null;
		}
	}
}
