// Stand-in: the Java class library as used through IKVM (java.lang.Long; TYPE is the primitive class).
namespace java.lang
{
	public sealed class Long : Object
	{
		public static readonly Class TYPE = Class.of(typeof(long));

		public static long parseLong(string s)
		{
			long result;
			if (s == null || !long.TryParse(s, global::System.Globalization.NumberStyles.AllowLeadingSign, global::System.Globalization.CultureInfo.InvariantCulture, out result))
			{
				throw new NumberFormatException("For input string: \"" + s + "\"");
			}
			return result;
		}
	}
}
