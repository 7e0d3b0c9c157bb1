// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Item).
namespace net.sf.saxon.om
{
	public interface Item : GroundedValue
	{
		java.lang.CharSequence getStringValueCS();

		string getStringValue();
	}
}
