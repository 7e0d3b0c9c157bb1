// Stand-in: the Java class library as used through IKVM (java.lang.Integer).
namespace java.lang
{
	/// <summary>
	/// valueOf always allocates a new Integer here, unlike Java, which caches values from -128 to
	/// 127.
	/// </summary>
	public sealed class Integer : Object
	{
		public const int MAX_VALUE = int.MaxValue;
		public const int MIN_VALUE = int.MinValue;
		public static readonly Class TYPE = Class.of(typeof(int));
		private readonly int value;

		public Integer(int value)
		{
			this.value = value;
		}

		public static Integer valueOf(int i)
		{
			return new Integer(i);
		}

		public int intValue()
		{
			return value;
		}

		public static int parseInt(string s)
		{
			int result;
			if (s == null || !int.TryParse(s, global::System.Globalization.NumberStyles.AllowLeadingSign, global::System.Globalization.CultureInfo.InvariantCulture, out result))
			{
				throw new NumberFormatException("For input string: \"" + s + "\"");
			}
			return result;
		}

		public static string toString(int i)
		{
			return i.ToString(global::System.Globalization.CultureInfo.InvariantCulture);
		}

		public static string toHexString(int i)
		{
			return ((uint)i).ToString("x");
		}

		public override bool equals(object obj)
		{
			return obj is Integer && ((Integer)obj).value == value;
		}

		public override int hashCode()
		{
			return value;
		}

		public override string toString()
		{
			return toString(value);
		}
	}
}
