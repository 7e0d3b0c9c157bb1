// Stand-in: IKVM class literal (T.class) as used by the IKVM-compiled Java code of com.weldelia.
namespace ikvm.@internal
{
	public static class ClassLiteral<T>
	{
		public static java.lang.Class Value
		{
			get { return java.lang.Class.of(typeof(T)); }
		}
	}
}
