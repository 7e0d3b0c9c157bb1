// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.event.TreeReceiver).
namespace net.sf.saxon.@event
{
	public class TreeReceiver : java.lang.Object
	{
	}
}
