// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (FastStringBuffer).
namespace net.sf.saxon.tree.util
{
	public class FastStringBuffer : java.lang.Object
	{
		private readonly global::System.Text.StringBuilder buffer;

		public FastStringBuffer(int initialSize)
		{
			buffer = new global::System.Text.StringBuilder(initialSize);
		}

		public void append(string s)
		{
			buffer.Append(s);
		}

		public void append(char ch)
		{
			buffer.Append(ch);
		}

		public override string toString()
		{
			return buffer.ToString();
		}
	}
}
