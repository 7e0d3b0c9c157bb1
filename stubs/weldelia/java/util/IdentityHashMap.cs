// Stand-in: the Java class library as used through IKVM (IdentityHashMap).
namespace java.util
{
	public class IdentityHashMap : HashMap
	{
		public IdentityHashMap() : base(16, global::System.Collections.Generic.ReferenceEqualityComparer.Instance)
		{
		}

		public IdentityHashMap(int expectedMaxSize) : base(expectedMaxSize, global::System.Collections.Generic.ReferenceEqualityComparer.Instance)
		{
		}
	}
}
