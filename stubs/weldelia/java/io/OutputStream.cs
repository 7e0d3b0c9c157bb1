// Stand-in: the Java class library as used through IKVM (OutputStream).
namespace java.io
{
	public abstract class OutputStream : java.lang.Object
	{

	}
}
