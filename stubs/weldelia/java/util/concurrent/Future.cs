// Stand-in: the Java class library as used through IKVM (java.util.concurrent.Future).
namespace java.util.concurrent
{
	public partial interface Future
	{
		object get();
	}
}
