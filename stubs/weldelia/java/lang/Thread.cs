// Stand-in: the Java class library as used through IKVM (java.lang.Thread: the current thread and its interrupt flag).
namespace java.lang
{
	public sealed partial class Thread : Object
	{
		[global::System.ThreadStatic]
		private static Thread current;
		private volatile bool interrupted;

		private Thread()
		{
		}

		public static Thread currentThread()
		{
			if (current == null)
			{
				current = new Thread();
			}
			return current;
		}

		public void interrupt()
		{
			interrupted = true;
		}
	}
}
