// Stand-in: the engine (net.sf.saxon.s9api.Destination), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.s9api
{
	public partial interface Destination
	{
		global::net.sf.saxon.@event.Receiver getReceiver(global::net.sf.saxon.@event.PipelineConfiguration arg0, object arg1)
		{
			return default;
		}

		void close()
		{
		}
	}
}
