// Stand-in: missing com.weldelia core (plain, written from its callers) (ManualGroupIterator).
namespace com.weldelia.ee.stream
{
	public abstract class ManualGroupIterator : java.lang.Object
	{
		public virtual net.sf.saxon.om.SequenceIterator iterateCurrentGroup()
		{
			return null;
		}
	}
}
