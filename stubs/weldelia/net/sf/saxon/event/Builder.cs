// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Builder).
namespace net.sf.saxon.@event
{
	public class Builder : java.lang.Object, Receiver, javax.xml.transform.Result
	{
		public virtual net.sf.saxon.om.NodeInfo getCurrentRoot()
		{
			return null;
		}

		public virtual void reset()
		{
		}

		public virtual void open()
		{
		}

		public virtual void close()
		{
		}

		public virtual void setPipelineConfiguration(PipelineConfiguration pipe)
		{
		}
	}
}
