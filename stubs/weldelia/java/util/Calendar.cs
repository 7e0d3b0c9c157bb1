// Stand-in: the Java class library as used through IKVM (Calendar).
namespace java.util
{
	public class Calendar : java.lang.Object
	{
		private long millis;

		public static Calendar getInstance()
		{
			return new Calendar();
		}

		public virtual void setTimeInMillis(long millis)
		{
			this.millis = millis;
		}

		public virtual long getTimeInMillis()
		{
			return millis;
		}
	}
}
