// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (LocationProvider).
namespace net.sf.saxon.@event
{
	public interface LocationProvider
	{
		string getSystemId(long locationId);

		int getLineNumber(long locationId);

		int getColumnNumber(long locationId);
	}
}
