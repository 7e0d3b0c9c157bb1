// Stand-in: the missing com.weldelia core (com.weldelia.ee.config.MultithreadingFactory), plain: hands out a fixed pool of worker threads.
namespace com.weldelia.ee.config
{
	public partial class MultithreadingFactory : java.lang.Object
	{
		public virtual java.util.concurrent.ExecutorService makeExecutorService(int threadCount)
		{
			return java.util.concurrent.Executors.newFixedThreadPool(threadCount);
		}
	}
}
