// Stand-in: the Java class library as used through IKVM (java.util.StringTokenizer: splits a string at any of the delimiter characters).
namespace java.util
{
	public partial class StringTokenizer : java.lang.Object
	{
		private readonly string str;
		private readonly string delimiters;
		private readonly bool returnDelims;
		private int position;

		public StringTokenizer(string str, string delimiters) : this(str, delimiters, false)
		{
		}

		public StringTokenizer(string str, string delimiters, bool returnDelims)
		{
			this.str = str;
			this.delimiters = delimiters;
			this.returnDelims = returnDelims;
		}

		private int skipDelimiters(int from)
		{
			while (!returnDelims && from < str.Length && delimiters.IndexOf(str[from]) >= 0)
			{
				from++;
			}
			return from;
		}

		public virtual bool hasMoreTokens()
		{
			return skipDelimiters(position) < str.Length;
		}

		public virtual string nextToken()
		{
			position = skipDelimiters(position);
			if (position >= str.Length)
			{
				throw new NoSuchElementException();
			}
			int start = position;
			if (delimiters.IndexOf(str[position]) >= 0)
			{
				position++;
				return str.Substring(start, 1);
			}
			while (position < str.Length && delimiters.IndexOf(str[position]) < 0)
			{
				position++;
			}
			return str.Substring(start, position - start);
		}
	}
}
