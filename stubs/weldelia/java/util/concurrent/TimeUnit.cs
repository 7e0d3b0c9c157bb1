// Stand-in: the Java class library as used through IKVM (java.util.concurrent.TimeUnit).
namespace java.util.concurrent
{
	public sealed partial class TimeUnit : java.lang.Enum
	{
		public static readonly TimeUnit HOURS = new TimeUnit(3600L * 1000L);
		private readonly long millis;

		private TimeUnit(long millis)
		{
			this.millis = millis;
		}

		public long toMillis(long duration)
		{
			return duration * millis;
		}
	}
}
