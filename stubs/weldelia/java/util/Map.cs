// Stand-in: the Java class library as used through IKVM (java.util.Map).
namespace java.util
{
	public class Map : global::java.util.HashMap
	{
		public virtual object size() { return default; }
		public virtual object entrySet() { return default; }
	}
}
