// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (XPathContext).
namespace net.sf.saxon.expr
{
	public interface XPathContext
	{
		net.sf.saxon.@event.SequenceReceiver getReceiver();

		XPathContextMajor newContext();

		net.sf.saxon.om.Item getContextItem();

		int getLast();

		XPathContextMajor newCleanContext();

		net.sf.saxon.Controller getController();

		net.sf.saxon.sort.StringCollator getCollation(string name);

		XPathContextMinor newMinorContext();

		void setCurrentIterator(net.sf.saxon.om.SequenceIterator iter);

		net.sf.saxon.Configuration getConfiguration();

		void setOriginatingConstructType(int loc);

		void changeOutputDestination(net.sf.saxon.@event.Receiver receiver, bool isFinal, int validation, net.sf.saxon.type.SchemaType schemaType);
		/// <summary>
		/// These setReceiver defaults do nothing, while Saxon's contexts install the given receiver
		/// for output.
		/// </summary>
		public virtual void setReceiver(object p0) { }
		public virtual void setReceiver(global::net.sf.saxon.@event.Receiver p0) { }
	}
}
