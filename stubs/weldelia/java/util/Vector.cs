// Stand-in: the Java class library as used through IKVM (java.util.Vector).
namespace java.util
{
	public class Vector : AbstractList
	{
		public Vector() : base(10)
		{
		}
	}
}
