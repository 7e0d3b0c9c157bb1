// Stand-in: the engine (net.sf.saxon.event.Sender), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.@event
{
	public partial class Sender : java.lang.Object
	{
		public static void send(global::javax.xml.transform.Source arg0, global::net.sf.saxon.@event.Receiver arg1, object arg2)
		{
		}
	}
}
