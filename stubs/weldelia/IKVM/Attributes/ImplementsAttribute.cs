// Stand-in: IKVM metadata attribute as used by the IKVM-compiled Java code of com.weldelia.
namespace IKVM.Attributes
{
	[System.AttributeUsage(System.AttributeTargets.All)]
	public sealed class ImplementsAttribute : System.Attribute
	{
		public ImplementsAttribute(string[] interfaces) { }
	}
}
