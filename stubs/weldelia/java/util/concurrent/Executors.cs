// Stand-in: the Java class library as used through IKVM (java.util.concurrent.Executors: a fixed pool of worker threads over .NET tasks).
namespace java.util.concurrent
{
	public static partial class Executors
	{
		private sealed class TaskFuture : java.lang.Object, Future
		{
			internal readonly System.Threading.Tasks.Task<object> task;

			internal TaskFuture(System.Threading.Tasks.Task<object> task)
			{
				this.task = task;
			}

			public object get()
			{
				try
				{
					return task.GetAwaiter().GetResult();
				}
				catch (System.OperationCanceledException)
				{
					// Java's Future.get throws CancellationException for a cancelled task, not
					// this exception.
					throw new java.lang.IllegalStateException("task cancelled");
				}
				catch (System.Exception e)
				{
					throw new ExecutionException(e);
				}
			}
		}

		/// <summary>Runs at most threadCount tasks at a time, in submission order.</summary>
		private sealed class FixedThreadPool : java.lang.Object, ExecutorService
		{
			private readonly System.Threading.SemaphoreSlim slots;
			private readonly System.Threading.CancellationTokenSource cancel = new System.Threading.CancellationTokenSource();
			private readonly System.Collections.Generic.List<System.Threading.Tasks.Task> tasks = new System.Collections.Generic.List<System.Threading.Tasks.Task>();
			private bool shutDown;

			internal FixedThreadPool(int threadCount)
			{
				slots = new System.Threading.SemaphoreSlim(threadCount, threadCount);
			}

			public Future submit(Callable task)
			{
				lock (tasks)
				{
					if (shutDown)
					{
						throw new java.lang.IllegalStateException("executor is shut down");
					}
					System.Threading.CancellationToken token = cancel.Token;
					System.Threading.Tasks.Task<object> t = System.Threading.Tasks.Task.Run(() =>
					{
						slots.Wait(token);
						try
						{
							token.ThrowIfCancellationRequested();
							return task.call();
						}
						finally
						{
							slots.Release();
						}
					}, token);
					tasks.Add(t);
					return new TaskFuture(t);
				}
			}

			public void shutdown()
			{
				lock (tasks)
				{
					shutDown = true;
				}
			}

			public List shutdownNow()
			{
				shutdown();
				cancel.Cancel();
				// The list is always empty and running tasks go on; Java lists the unstarted tasks
				// and interrupts running ones.
				return new ArrayList();
			}

			public bool awaitTermination(long timeout, TimeUnit unit)
			{
				System.Threading.Tasks.Task[] all;
				lock (tasks)
				{
					all = tasks.ToArray();
				}
				try
				{
					// Unlike Java, this gives true once the tasks end even if shutdown was never
					// called.
					return System.Threading.Tasks.Task.WaitAll(all, System.TimeSpan.FromMilliseconds(System.Math.Min(unit.toMillis(timeout), int.MaxValue)));
				}
				catch (System.AggregateException)
				{
					// a failed or cancelled task has still ended; its Future reports how
					return true;
				}
			}
		}

		public static ExecutorService newFixedThreadPool(int threadCount)
		{
			return new FixedThreadPool(threadCount);
		}
	}
}
