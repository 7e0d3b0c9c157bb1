// Stand-in: the Java class library as used through IKVM (java.util.ArrayList).
namespace java.util
{
	public class ArrayList : AbstractList
	{
		public ArrayList() : base(10)
		{
		}

		public ArrayList(int initialCapacity) : base(initialCapacity)
		{
		}

		public ArrayList(Collection c) : base(c)
		{
		}
	}
}
