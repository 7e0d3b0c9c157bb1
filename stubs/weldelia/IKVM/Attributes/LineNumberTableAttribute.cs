// Stand-in: IKVM metadata attribute as used by the IKVM-compiled Java code of com.weldelia.
namespace IKVM.Attributes
{
	[global::System.AttributeUsage(global::System.AttributeTargets.All)]
	public sealed class LineNumberTableAttribute : global::System.Attribute
	{
		public LineNumberTableAttribute(ushort lineNumber) { }
		public LineNumberTableAttribute(byte[] table) { }
	}
}
