// Stand-in: the Java class library as used through IKVM (java.util.concurrent.Callable), plain, with only what the com.weldelia code calls.
namespace java.util.concurrent
{
	public partial interface Callable
	{
		object call();
	}
}
