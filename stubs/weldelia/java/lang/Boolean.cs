// Stand-in: the Java class library as used through IKVM (java.lang.Boolean; TYPE is the primitive class).
namespace java.lang
{
	public sealed class Boolean : Object
	{
		public static readonly Class TYPE = Class.of(typeof(bool));
	}
}
