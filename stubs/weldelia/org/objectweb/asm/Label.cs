// Stand-in: the bytecode library (org.objectweb.asm) the compiler emits through (Label).
namespace org.objectweb.asm
{
	public class Label : java.lang.Object
	{
	}
}
