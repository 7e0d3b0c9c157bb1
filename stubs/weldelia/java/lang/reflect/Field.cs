// Stand-in: the Java class library as used through IKVM (java.lang.reflect.Field over a .NET field).
namespace java.lang.reflect
{
	public class Field : AccessibleObject
	{
		private readonly global::System.Reflection.FieldInfo field;

		public Field(global::System.Reflection.FieldInfo field)
		{
			this.field = field;
		}

		public virtual int getModifiers()
		{
			return modifiersOf(field.IsStatic);
		}

		public virtual string getName()
		{
			return field.Name;
		}

		public virtual java.lang.Class getType()
		{
			return java.lang.Class.of(field.FieldType);
		}
	}
}
