// Stand-in: the Java class library as used through IKVM (Properties).
namespace java.util
{
	public class Properties : HashMap
	{
		public virtual string getProperty(string key)
		{
			return get(key) as string;
		}

		public virtual object setProperty(string key, string value)
		{
			return put(key, value);
		}
	}
}
