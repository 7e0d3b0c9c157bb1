// Stand-in: IKVM metadata attribute as used by the IKVM-compiled Java code of com.weldelia.
namespace IKVM.Attributes
{
	[global::System.AttributeUsage(global::System.AttributeTargets.All)]
	public sealed class InnerClassAttribute : global::System.Attribute
	{
		public InnerClassAttribute(string innerClassName, Modifiers modifiers) { }
	}
}
