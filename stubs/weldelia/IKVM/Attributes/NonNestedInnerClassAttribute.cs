// Stand-in: IKVM metadata attribute as used by the IKVM-compiled Java code of com.weldelia.
namespace IKVM.Attributes
{
	[global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
	public sealed class NonNestedInnerClassAttribute : global::System.Attribute
	{
		public NonNestedInnerClassAttribute(string innerClassName) { }
	}
}
