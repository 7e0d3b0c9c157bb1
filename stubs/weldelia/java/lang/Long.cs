// Stand-in: the Java class library as used through IKVM (java.lang.Long; TYPE is the primitive class).
namespace java.lang
{
	public sealed class Long : Object
	{
		public static readonly Class TYPE = Class.of(typeof(long));
	}
}
