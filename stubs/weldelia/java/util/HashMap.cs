// Stand-in: the Java class library as used through IKVM (java.util.HashMap).
namespace java.util
{
	public class HashMap : global::java.util.Map
	{
		public HashMap(object p0) { }
		public HashMap() { }
	}
}
