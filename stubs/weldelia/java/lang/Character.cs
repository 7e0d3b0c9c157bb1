// Stand-in: the Java class library as used through IKVM (java.lang.Character; TYPE is the primitive class).
namespace java.lang
{
	public sealed class Character : Object
	{
		public static readonly Class TYPE = Class.of(typeof(char));
	}
}
