// Stand-in: IKVM metadata attribute as used by the IKVM-compiled Java code of com.weldelia.
namespace IKVM.Attributes
{
	[global::System.AttributeUsage(global::System.AttributeTargets.All)]
	public sealed class ImplementsAttribute : global::System.Attribute
	{
		public ImplementsAttribute(string[] interfaces) { }
	}
}
