// Stand-in: missing com.weldelia core (plain, written from its callers): the method body generator that the compilers emit through.
namespace com.weldelia.ee.bytecode.util
{
	public class Generator : java.lang.Object
	{
		private int nextLocal;

		/// <summary>
		/// In this stub the constructor ignores all four arguments and opens no method on the class
		/// visitor, and the emitting methods below have empty bodies, so calls through them write
		/// no instructions anywhere.
		/// </summary>
		public Generator(int access, org.objectweb.asm.commons.Method method, bool debug, org.objectweb.asm.ClassVisitor cv)
		{
		}

		/// <summary>Hands out the next free local slot.</summary>
		public virtual int newLocal(org.objectweb.asm.Type type)
		{
			// In this stub slots count up by one from 0, the type is ignored, and newLocal(Class)
			// shares the same counter. With ASM's GeneratorAdapter, local numbering starts after
			// the method's arguments and a long or double local takes two slots.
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

		public virtual void invokeStaticMethod(java.lang.Class theClass, string methodName, params java.lang.Class[] paramClasses)
		{
		}

		public virtual void arrayLength() { }
		public virtual void arrayLoad(org.objectweb.asm.Type t) { }
		public virtual void arrayStore(org.objectweb.asm.Type t) { }
		public virtual void cast(org.objectweb.asm.Type from, org.objectweb.asm.Type to) { }
		public virtual void checkClass(java.lang.Class c) { }
		public virtual void concatenateStrings(int n) { }
		public virtual void dup() { }
		public virtual void dup2() { }
		public virtual void dup2X1() { }
		public virtual void dup2X2() { }
		public virtual void dupX1() { }
		public virtual void dupX2() { }
		public virtual void endMethod() { }
		public virtual void getField(org.objectweb.asm.Type owner, string name, org.objectweb.asm.Type type) { }
		public virtual void getStaticField(java.lang.Class owner, string name, java.lang.Class type) { }
		public virtual void putField(org.objectweb.asm.Type owner, string name, org.objectweb.asm.Type type) { }
		public virtual void goTo(LabelInfo label) { }
		public virtual void goTo(object label) { }
		public virtual void ifCmp(org.objectweb.asm.Type type, int mode, object label) { }
		public virtual void ifFalse(LabelInfo label) { }
		public virtual void ifTrue(LabelInfo label) { }
		public virtual void ifICmp(int mode, object label) { }
		public virtual void ifZCmp(int mode, object label) { }
		public virtual void ifInstance(java.lang.Class c, LabelInfo label) { }
		public virtual void ifNotInstance(java.lang.Class c, LabelInfo label) { }
		public virtual void ifNull(object label) { }
		public virtual void ifNonNull(object label) { }
		public virtual void ifSameObject(LabelInfo label) { }
		public virtual void ifNotSameObject(LabelInfo label) { }
		public virtual void instanceOf(org.objectweb.asm.Type type) { }
		public virtual void invokeConstructor(java.lang.Class c, params java.lang.Class[] argTypes) { }
		public virtual void invokeConstructor(org.objectweb.asm.Type type, org.objectweb.asm.commons.Method m) { }
		public virtual void invokeDefaultConstructor(java.lang.Class c) { }
		public virtual void invokeInstanceMethod(java.lang.Class c, string name, params java.lang.Class[] argTypes) { }
		public virtual void invoke(Method method, params java.lang.Class[] argTypes) { }
		public virtual void loadArg(int arg) { }
		public virtual void storeLocal(int local) { }
		public virtual void loadThis() { }
		public virtual void math(int op, org.objectweb.asm.Type type) { }
		public virtual void newArray(org.objectweb.asm.Type type) { }
		public virtual void newInstance(java.lang.Class c) { }
		public virtual void newInstance(org.objectweb.asm.Type type) { }
		public virtual void not() { }
		public virtual void pop() { }
		public virtual void pop2() { }
		public virtual void push(bool value) { }
		public virtual void push(long value) { }
		public virtual void push(float value) { }
		public virtual void push(double value) { }
		public virtual void pushNull() { }
		public virtual void returnValue() { }
		public virtual void showMessage(CompilerService compiler, string message) { }
		public virtual void showObjectVariable(CompilerService compiler, string message, int local) { }
		public virtual void tableSwitch(int[] keys, org.objectweb.asm.commons.TableSwitchGenerator generator) { }
		public virtual void tableSwitch(int[] keys, org.objectweb.asm.commons.TableSwitchGenerator generator, bool useTable) { }
		public virtual void throwException() { }
		public virtual void throwException(org.objectweb.asm.Type type, string message) { }
		public virtual void visitLineNumber(int line, object start) { }
		public virtual void visitTryCatchBlock(LabelInfo start, LabelInfo end, LabelInfo handler, string type) { }
		public virtual void mark(object label) { }

		public virtual int newLocal(java.lang.Class c)
		{
			return nextLocal++;
		}
		public virtual void storeArg(int p0) { }
		public virtual void showObject(global::com.weldelia.ee.bytecode.util.CompilerService p0, string p1) { }
		public virtual void checkcast(global::java.lang.Class p0) { }
		public virtual void getInstanceField(global::java.lang.Class p0, object p1) { }
		public virtual void checkCast(global::System.Type p0) { }
		public virtual void iinc(int p0, int p1) { }
		public const int EQ = 9000;
		public const int GT = 9001;
		public const int GE = 9002;
		public const int LT = 9003;
		public const int LE = 9004;
		public const int NE = 9005;
		public virtual void checkCast(global::org.objectweb.asm.Type p0) { }
		public virtual void loadArgOrLocal(int p0) { }
		public virtual void storeArgOrLocal(int p0) { }

		public virtual void invokeInstanceMethod(java.lang.Class c, string name, System.Type[] argTypes)
		{
			invokeInstanceMethod(c, name, classes(argTypes));
		}

		public virtual void invokeStaticMethod(java.lang.Class c, string name, System.Type[] argTypes)
		{
			invokeStaticMethod(c, name, classes(argTypes));
		}

		public virtual void invokeConstructor(java.lang.Class c, System.Type[] argTypes)
		{
			invokeConstructor(c, classes(argTypes));
		}

		private static java.lang.Class[] classes(System.Type[] types)
		{
			java.lang.Class[] result = new java.lang.Class[types.Length];
			for (int i = 0; i < types.Length; i++)
			{
				result[i] = types[i];
			}
			return result;
		}

		public static void dup(object generator)
		{
			((Generator)generator).dup();
		}

		public static void pop(object generator)
		{
			((Generator)generator).pop();
		}

		public static void push(object generator, bool value)
		{
			((Generator)generator).push(value);
		}

		public static void goTo(object generator, LabelInfo label)
		{
			((Generator)generator).goTo(label);
		}

		public static void ifNull(object generator, object label)
		{
			((Generator)generator).ifNull(label);
		}

		public static void invokeInstanceMethod(object generator, java.lang.Class c, string name, java.lang.Class[] argTypes)
		{
			((Generator)generator).invokeInstanceMethod(c, name, argTypes);
		}
	}
}
