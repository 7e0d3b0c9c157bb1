// Stand-in: the Java class library as used through IKVM (java.lang.Void; TYPE is the primitive class).
namespace java.lang
{
	public sealed class Void : Object
	{
		public static readonly Class TYPE = Class.of(typeof(void));
	}
}
