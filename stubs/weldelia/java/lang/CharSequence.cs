// Stand-in: the Java class library as used through IKVM (java.lang.CharSequence: under IKVM a wrapper any string or character buffer converts to).
namespace java.lang
{
	public struct CharSequence
	{
		private readonly object value;

		private CharSequence(object value)
		{
			this.value = value;
		}

		public static CharSequence Cast(object obj)
		{
			return new CharSequence(obj);
		}

		public static implicit operator CharSequence(string s)
		{
			return new CharSequence(s);
		}

		public object ToObject()
		{
			return value;
		}

		public override string ToString()
		{
			return value == null ? null : value.ToString();
		}

		public string toString()
		{
			return ToString();
		}
	}
}
