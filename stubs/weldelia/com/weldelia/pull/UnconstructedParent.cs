// Stand-in: missing com.weldelia core (plain, written from its callers): a parent node not yet built, read by pulling its events (UnconstructedParent).
namespace com.weldelia.pull
{
	public abstract class UnconstructedParent : java.lang.Object, net.sf.saxon.om.Item
	{
		public abstract java.lang.CharSequence getStringValueCS();

		public abstract string getStringValue();

		public abstract net.sf.saxon.pull.PullProvider getPuller();

		public abstract net.sf.saxon.om.Item head();

		public abstract net.sf.saxon.om.SequenceIterator iterate();
	}
}
