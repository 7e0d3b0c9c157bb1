// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Receiver).
namespace net.sf.saxon.@event
{
	public interface Receiver
	{
		void open();

		void close();

		void setPipelineConfiguration(PipelineConfiguration pipe);
	}
}
