// Stand-in: the Java class library as used through IKVM (java.lang.Double; TYPE is the primitive class).
namespace java.lang
{
	public sealed class Double : Object
	{
		public static readonly Class TYPE = Class.of(typeof(double));
	}
}
