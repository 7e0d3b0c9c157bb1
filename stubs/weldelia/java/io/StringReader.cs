// Stand-in: the Java class library as used through IKVM (StringReader).
namespace java.io
{
	public class StringReader : Reader
	{
		private readonly string str;
		private int next;

		public StringReader(string s)
		{
			str = s;
		}

		public override int read()
		{
			return next < str.Length ? str[next++] : -1;
		}
	}
}
