// Stand-in: IKVM metadata attribute as used by the IKVM-compiled Java code of com.weldelia.
namespace IKVM.Attributes
{
	[System.AttributeUsage(System.AttributeTargets.All)]
	public sealed class ThrowsAttribute : System.Attribute
	{
		public ThrowsAttribute(params string[] classes) { }
		public ThrowsAttribute(params System.Type[] types) { }
	}
}
