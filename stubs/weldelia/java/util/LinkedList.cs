// Stand-in: the Java class library as used through IKVM (java.util.LinkedList).
namespace java.util
{
	public class LinkedList : AbstractList
	{
		public LinkedList() : base(10)
		{
		}
	}
}
