// Stand-in: the Java class library as used through IKVM (java.lang.Boolean; TYPE is the primitive class).
namespace java.lang
{
	public sealed class Boolean : Object
	{
		public static readonly Class TYPE = Class.of(typeof(bool));

		public static readonly Boolean TRUE = new Boolean(true);
		public static readonly Boolean FALSE = new Boolean(false);
		private readonly bool value;

		public Boolean(bool value)
		{
			this.value = value;
		}

		public bool booleanValue()
		{
			return value;
		}

		public static Boolean valueOf(bool b)
		{
			return b ? TRUE : FALSE;
		}
	}
}
