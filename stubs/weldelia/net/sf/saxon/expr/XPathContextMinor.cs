// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (XPathContextMinor).
namespace net.sf.saxon.expr
{
	public class XPathContextMinor : java.lang.Object, XPathContext
	{
		public virtual net.sf.saxon.@event.SequenceReceiver getReceiver()
		{
			return null;
		}

		/// <summary>
		/// newContext returns a blank XPathContextMajor here, whereas Saxon's copies this context's
		/// state into the new one.
		/// </summary>
		public virtual XPathContextMajor newContext()
		{
			return new XPathContextMajor();
		}

		public virtual net.sf.saxon.om.Item getContextItem()
		{
			return null;
		}

		public virtual int getLast()
		{
			return 0;
		}

		public virtual XPathContextMajor newCleanContext()
		{
			return new XPathContextMajor();
		}

		public virtual net.sf.saxon.Controller getController()
		{
			return null;
		}

		public virtual net.sf.saxon.sort.StringCollator getCollation(string name)
		{
			return null;
		}

		public virtual XPathContextMinor newMinorContext()
		{
			return new XPathContextMinor();
		}

		public virtual void setCurrentIterator(net.sf.saxon.om.SequenceIterator iter)
		{
		}

		public virtual net.sf.saxon.Configuration getConfiguration()
		{
			return null;
		}

		public virtual void setOriginatingConstructType(int loc)
		{
		}

		public virtual void changeOutputDestination(net.sf.saxon.@event.Receiver receiver, bool isFinal, int validation, net.sf.saxon.type.SchemaType schemaType)
		{
		}

		public virtual void setCurrentException(net.sf.saxon.trans.XPathException exception)
		{
		}
	}
}
