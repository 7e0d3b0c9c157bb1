// Stand-in: the bytecode library (org.objectweb.asm) the compiler emits through (ClassVisitor).
namespace org.objectweb.asm
{
	public abstract class ClassVisitor : java.lang.Object
	{
	}
}
