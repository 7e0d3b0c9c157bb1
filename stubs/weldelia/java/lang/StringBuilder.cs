// Stand-in: the Java class library as used through IKVM (java.lang.StringBuilder over global::System.Text.StringBuilder).
namespace java.lang
{
	/// <summary>
	/// append(int) and append(long) format with the current culture's minus sign, unlike Java,
	/// which always writes '-'.
	/// </summary>
	public sealed class StringBuilder : Object
	{
		private readonly global::System.Text.StringBuilder sb;

		public StringBuilder()
		{
			sb = new global::System.Text.StringBuilder();
		}

		public StringBuilder(string str)
		{
			sb = new global::System.Text.StringBuilder(str);
		}

		public StringBuilder append(string str)
		{
			sb.Append(str ?? "null");
			return this;
		}

		public StringBuilder append(char c)
		{
			sb.Append(c);
			return this;
		}

		public StringBuilder append(int i)
		{
			sb.Append(i);
			return this;
		}

		public StringBuilder append(long l)
		{
			sb.Append(l);
			return this;
		}

		public StringBuilder append(bool b)
		{
			sb.Append(b ? "true" : "false");
			return this;
		}

		public StringBuilder append(CharSequence csq)
		{
			sb.Append(csq.ToString() ?? "null");
			return this;
		}

		public StringBuilder append(object obj)
		{
			sb.Append(obj == null ? "null" : obj.ToString());
			return this;
		}

		public int length()
		{
			return sb.Length;
		}

		public char charAt(int index)
		{
			return sb[index];
		}

		public void setLength(int newLength)
		{
			sb.Length = newLength;
		}

		public override string toString()
		{
			return sb.ToString();
		}
	}
}
