// Stand-in: the engine (net.sf.saxon.event.NamespaceReducer), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.@event
{
	public partial class NamespaceReducer : ProxyReceiver, net.sf.saxon.om.NamespaceResolver
	{
		public NamespaceReducer(Receiver nextReceiver) : base(nextReceiver)
		{
		}
	}
}
