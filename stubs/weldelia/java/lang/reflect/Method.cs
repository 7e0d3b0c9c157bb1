// Stand-in: the Java class library as used through IKVM (java.lang.reflect.Method).
namespace java.lang.reflect
{
	public class Method : global::java.lang.reflect.AccessibleObject
	{
		public virtual global::IKVM.Attributes.Modifiers getModifiers() { return default; }
		public virtual object getReturnType() { return default; }
		public virtual string getName() { return default; }
	}
}
