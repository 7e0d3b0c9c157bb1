// Stand-in: IKVM metadata attribute as used by the IKVM-compiled Java code of com.weldelia.
namespace IKVM.Attributes
{
	[global::System.Flags]
	public enum Modifiers : ushort
	{
		Public = 0x0001,
		Private = 0x0002,
		Protected = 0x0004,
		Static = 0x0008,
		Final = 0x0010,
		Super = 0x0020,
		Synchronized = 0x0020,
		Bridge = 0x0040,
		Synthetic = 0x1000,
		Enum = 0x4000
	}
}
