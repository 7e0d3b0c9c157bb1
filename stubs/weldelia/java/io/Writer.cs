// Stand-in: the Java class library as used through IKVM (Writer).
namespace java.io
{
	public abstract class Writer : java.lang.Object
	{
		public abstract void write(string str);
	}
}
