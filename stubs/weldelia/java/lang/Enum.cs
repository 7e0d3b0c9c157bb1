// Stand-in: the Java class library as used through IKVM (java.lang.Enum: a named constant with its position).
namespace java.lang
{
	public partial class Enum : Object
	{
		private readonly string enumName;
		private readonly int enumOrdinal;

		protected Enum()
		{
		}

		protected Enum(string name, int ordinal)
		{
			enumName = name;
			enumOrdinal = ordinal;
		}

		public string name()
		{
			return enumName;
		}

		public override string toString()
		{
			return enumName;
		}

		/// <summary>The constant of the enum class with that name, looked up among its static fields.</summary>
		public static object valueOf(Class enumType, string name)
		{
			global::System.Type type = Class.findType(enumType.getName());
			foreach (global::System.Reflection.FieldInfo f in type.GetFields(global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic))
			{
				Enum e = f.GetValue(null) as Enum;
				if (e != null && e.enumName == name)
				{
					return e;
				}
			}
			throw new IllegalArgumentException("No enum constant " + enumType.getName() + "." + name);
		}
	}
}
