// Stand-in: the bytecode library's opcode constants (org.objectweb.asm.Opcodes), those that com.weldelia names.
namespace org.objectweb.asm
{
	public interface Opcodes
	{
		const int IFNE = 154;
	}
}
