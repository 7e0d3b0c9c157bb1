// Stand-in: IKVM metadata attribute as used by the IKVM-compiled Java code of com.weldelia.
namespace IKVM.Attributes
{
	[global::System.Flags]
	public enum HideFromJavaFlags
	{
		Reflection = 1,
		StackWalk = 2,
		StackTrace = 4
	}
}
