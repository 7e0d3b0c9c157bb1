// Stand-in: the Java class library as used through IKVM (java.util.Arrays: a stable sort by the elements' natural order).
namespace java.util
{
	public class Arrays : java.lang.Object
	{
		public static void sort(object[] a)
		{
			global::System.Collections.Generic.IComparer<object> order = global::System.Collections.Generic.Comparer<object>.Create((x, y) => ((java.lang.Comparable)x).compareTo(y));
			object[] sorted = global::System.Linq.Enumerable.ToArray(global::System.Linq.Enumerable.OrderBy(a, x => x, order));
			global::System.Array.Copy(sorted, a, a.Length);
		}
	}
}
