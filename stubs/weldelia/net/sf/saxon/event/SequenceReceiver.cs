// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.event.SequenceReceiver).
namespace net.sf.saxon.@event
{
	public class SequenceReceiver : java.lang.Object
	{
	}
}
