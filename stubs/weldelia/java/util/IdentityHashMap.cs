// Stand-in: the Java class library as used through IKVM (java.util.IdentityHashMap: a HashMap whose keys are the same only when they are the same object).
namespace java.util
{
	public partial class IdentityHashMap : HashMap
	{
		private sealed class IdentityComparer : System.Collections.Generic.IEqualityComparer<object>
		{
			public new bool Equals(object x, object y)
			{
				return ReferenceEquals(x, y);
			}

			public int GetHashCode(object obj)
			{
				return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
			}
		}

		public IdentityHashMap() : base(new IdentityComparer())
		{
		}

		public IdentityHashMap(int expectedMaxSize) : base(new IdentityComparer())
		{
		}
	}
}
