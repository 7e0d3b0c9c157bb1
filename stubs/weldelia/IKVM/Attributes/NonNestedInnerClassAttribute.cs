// Stand-in: IKVM metadata attribute as used by the IKVM-compiled Java code of com.weldelia.
namespace IKVM.Attributes
{
	[System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
	public sealed class NonNestedInnerClassAttribute : System.Attribute
	{
		public NonNestedInnerClassAttribute(string innerClassName) { }
	}
}
