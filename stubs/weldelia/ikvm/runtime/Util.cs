// Stand-in: IKVM runtime helper (ikvm.runtime.Util) as used by the IKVM-compiled Java code of com.weldelia: the java.lang.Class of an object or of a .NET type handle.
namespace ikvm.runtime
{
	public static partial class Util
	{
		public static java.lang.Class getClassFromObject(object o)
		{
			return java.lang.Class.of(o.GetType());
		}

		public static java.lang.Class getClassFromTypeHandle(global::System.RuntimeTypeHandle handle)
		{
			return java.lang.Class.of(global::System.Type.GetTypeFromHandle(handle));
		}
	}
}
