// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ExpressionLocation).
namespace net.sf.saxon.expr.parser
{
	public class ExpressionLocation : java.lang.Object, Location
	{
		public ExpressionLocation(net.sf.saxon.@event.LocationProvider provider, long locationId)
		{
		}
	}
}
