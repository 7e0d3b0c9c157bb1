// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (SequenceReceiver).
namespace net.sf.saxon.@event
{
	public abstract class SequenceReceiver : java.lang.Object, Receiver
	{
		/// <summary>
		/// Always null, and the setter stores nothing, unlike Saxon.
		/// </summary>
		public virtual PipelineConfiguration getPipelineConfiguration()
		{
			return null;
		}

		public virtual void characters(java.lang.CharSequence chars, int locationId, int properties)
		{
		}

		public virtual void append(net.sf.saxon.om.Item item, int locationId, int copyNamespaces)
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
