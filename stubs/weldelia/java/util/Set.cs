// Stand-in: the Java class library as used through IKVM (java.util.Set).
namespace java.util
{
	public interface Set : Collection
	{
	}
}
