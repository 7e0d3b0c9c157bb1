// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Receiver).
namespace net.sf.saxon.@event
{
	public interface Receiver
	{
		void open();

		void close();

		void setPipelineConfiguration(PipelineConfiguration pipe);
		public virtual void append(global::net.sf.saxon.om.Item p0, global::net.sf.saxon.expr.parser.Location p1, int p2) { }
	}
}
