// Stand-in: IKVM runtime helper as used by the IKVM-compiled Java code of com.weldelia.
namespace IKVM.Runtime
{
	public static class ByteCodeHelper
	{
	}
}
