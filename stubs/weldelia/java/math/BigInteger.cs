// Stand-in: the Java class library as used through IKVM (java.math.BigInteger).
namespace java.math
{
	public class BigInteger : java.lang.Object
	{
	}
}
