// Stand-in: the bytecode library (org.objectweb.asm) the compiler emits through (ClassVisitor).
namespace org.objectweb.asm
{
	public abstract class ClassVisitor : java.lang.Object
	{

		protected internal string className;

		public virtual void visit(int version, int access, string name, string signature, string superName, string[] interfaces)
		{
			className = name;
		}

		public virtual void visitSource(string source, string debug)
		{
		}

		public virtual void visitEnd()
		{
		}
	}
}
