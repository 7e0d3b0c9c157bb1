// Stand-in: IKVM runtime helper as used by the IKVM-compiled Java code of com.weldelia.
namespace ikvm.runtime
{
	public static partial class Util
	{
		public static java.lang.Class getClassFromObject(object o)
		{
			return java.lang.Class.of(o.GetType());
		}
	}
}
