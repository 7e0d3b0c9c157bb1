// Stand-in: the engine (net.sf.saxon.event.NamespaceReducer), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.@event
{
	public partial class NamespaceReducer : ProxyReceiver, net.sf.saxon.om.NamespaceResolver
	{
		public NamespaceReducer(Receiver nextReceiver) : base(nextReceiver)
		{
		}

		public virtual string getURIForPrefix(string prefix, bool useDefault)
		{
			return null;
		}

		public virtual java.util.Iterator iteratePrefixes()
		{
			return new java.util.ArrayList().iterator();
		}
	}
}
