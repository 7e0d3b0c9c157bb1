// Stand-in: the Java class library as used through IKVM (java.lang.Byte; TYPE is the primitive class).
namespace java.lang
{
	public sealed class Byte : Object
	{
		public static readonly Class TYPE = Class.of(typeof(sbyte));
	}
}
