// Stand-in: the Java class library as used through IKVM (java.lang.reflect.Method over a .NET method).
namespace java.lang.reflect
{
	public class Method : AccessibleObject
	{
		private readonly global::System.Reflection.MethodInfo method;

		public Method(global::System.Reflection.MethodInfo method)
		{
			this.method = method;
		}

		public virtual int getModifiers()
		{
			return modifiersOf(method.IsStatic);
		}

		public virtual java.lang.Class getReturnType()
		{
			return method.ReturnType == typeof(void) ? java.lang.Void.TYPE : java.lang.Class.of(method.ReturnType);
		}

		public virtual string getName()
		{
			return method.Name;
		}
	}
}
