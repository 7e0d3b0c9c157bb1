// Stand-in: the Java class library as used through IKVM (java.lang.Short; TYPE is the primitive class).
namespace java.lang
{
	public sealed class Short : Object
	{
		public static readonly Class TYPE = Class.of(typeof(short));
	}
}
