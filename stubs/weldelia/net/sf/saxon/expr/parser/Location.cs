// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Location).
namespace net.sf.saxon.expr.parser
{
	public interface Location
	{
		public int getSystemId() { return default; }
		public int getLineNumber() { return default; }
	}
}
