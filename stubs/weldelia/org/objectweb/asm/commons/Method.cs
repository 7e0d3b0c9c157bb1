// Stand-in: the bytecode library (org.objectweb.asm) the compiler emits through (commons.Method).
namespace org.objectweb.asm.commons
{
	public class Method : java.lang.Object
	{
	}
}
