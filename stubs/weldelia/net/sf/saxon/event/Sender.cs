// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Sender).
namespace net.sf.saxon.@event
{
	public class Sender : java.lang.Object
	{
		public Sender(PipelineConfiguration pipe)
		{
		}

		/// <summary>Called before the class is used; nothing to do here.</summary>
		public static void ra()
		{
		}

		public virtual void send(javax.xml.transform.Source source, Receiver receiver, ParseOptions options)
		{
		}

		public static void send(javax.xml.transform.Source source, Receiver receiver, object options)
		{
		}
	}
}
