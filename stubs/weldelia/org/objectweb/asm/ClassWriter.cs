// Stand-in: the bytecode library's class writer (org.objectweb.asm.ClassWriter); plain, it writes no bytecode.
namespace org.objectweb.asm
{
	public class ClassWriter : ClassVisitor
	{
		public const int COMPUTE_MAXS = 1;
		public const int COMPUTE_FRAMES = 2;

		private readonly int flags;

		public ClassWriter(int flags)
		{
			this.flags = flags;
		}

		public virtual byte[] toByteArray()
		{
			return new byte[0];
		}
	}
}
