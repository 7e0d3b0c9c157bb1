// Stand-in: the Java class library as used through IKVM (java.util.concurrent.ExecutorService).
namespace java.util.concurrent
{
	public partial interface ExecutorService
	{
		Future submit(Callable task);

		void shutdown();

		List shutdownNow();

		bool awaitTermination(long timeout, TimeUnit unit);
	}
}
