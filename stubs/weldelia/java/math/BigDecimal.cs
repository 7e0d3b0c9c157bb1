// Stand-in: the Java class library as used through IKVM (java.math.BigDecimal).
namespace java.math
{
	public class BigDecimal : java.lang.Object
	{
	}
}
