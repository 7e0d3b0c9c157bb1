// Stand-in: the Java class library as used through IKVM (java.lang.reflect.Field).
namespace java.lang.reflect
{
	public class Field : global::java.lang.reflect.AccessibleObject
	{
		public virtual global::IKVM.Attributes.Modifiers getModifiers() { return default; }
		public virtual string getName() { return default; }
		public virtual global::java.lang.Class getType() { return default; }
	}
}
