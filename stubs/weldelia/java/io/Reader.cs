// Stand-in: the Java class library as used through IKVM (Reader).
namespace java.io
{
	public abstract class Reader : java.lang.Object
	{
		public abstract int read();
	}
}
