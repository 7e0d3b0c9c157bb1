// Stand-in: missing com.weldelia core (plain, written from its callers): the method body generator that the compilers emit through.
namespace com.weldelia.ee.bytecode.util
{
	public class Generator : java.lang.Object
	{
		private int nextLocal;

		public Generator(int access, org.objectweb.asm.commons.Method method, bool debug, org.objectweb.asm.ClassVisitor cv)
		{
		}

		/// <summary>Hands out the next free local slot.</summary>
		public virtual int newLocal(org.objectweb.asm.Type type)
		{
			return nextLocal++;
		}

		public virtual void mark(org.objectweb.asm.Label label)
		{
		}

		public virtual void push(int value)
		{
		}

		public virtual void push(string value)
		{
		}

		public virtual void swap()
		{
		}

		public virtual void loadLocal(int local)
		{
		}

		public virtual void invokeStaticMethod(java.lang.Class theClass, string methodName, java.lang.Class[] paramClasses)
		{
		}
	}
}
