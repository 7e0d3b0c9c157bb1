// Stand-in: the bytecode library (org.objectweb.asm) the compiler emits through (Type).
namespace org.objectweb.asm
{
	public class Type : java.lang.Object
	{
		public static readonly Type INT_TYPE = new Type(java.lang.Integer.TYPE);
		public static readonly Type LONG_TYPE = new Type(java.lang.Long.TYPE);
		public static readonly Type FLOAT_TYPE = new Type(java.lang.Float.TYPE);
		public static readonly Type DOUBLE_TYPE = new Type(java.lang.Double.TYPE);
		private readonly java.lang.Class clazz;

		private Type(java.lang.Class clazz)
		{
			this.clazz = clazz;
		}

		/// <summary>
		/// Always a new object here, while ASM returns INT_TYPE and the like for primitives.
		/// </summary>
		public static Type getType(java.lang.Class clazz)
		{
			return new Type(clazz);
		}

		public static readonly Type BOOLEAN_TYPE = new Type(java.lang.Boolean.TYPE);
		public static readonly Type BYTE_TYPE = new Type(java.lang.Byte.TYPE);
		public static readonly Type SHORT_TYPE = new Type(java.lang.Short.TYPE);
	}
}
