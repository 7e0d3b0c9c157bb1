// Stand-in: the Java class library as used through IKVM (java.lang.Float; TYPE is the primitive class).
namespace java.lang
{
	public sealed class Float : Object
	{
		public static readonly Class TYPE = Class.of(typeof(float));
	}
}
