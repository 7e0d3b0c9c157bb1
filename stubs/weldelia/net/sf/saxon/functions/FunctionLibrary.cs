// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (FunctionLibrary).
namespace net.sf.saxon.functions
{
	public interface FunctionLibrary
	{

	}
}
