// Stand-in: the engine (net.sf.saxon.event.Sender), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.@event
{
	public partial class Sender : java.lang.Object
	{
		public static void send(global::javax.xml.transform.Source arg0, global::net.sf.saxon.@event.Receiver arg1, object arg2)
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
	}
}
