// Stand-in: the engine (net.sf.saxon.tree.util.FastStringBuffer), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.tree.util
{
	public partial class FastStringBuffer : java.lang.Object
	{
		public FastStringBuffer(int arg0)
		{
		}

		public virtual void append(object arg0)
		{
// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (FastStringBuffer).
namespace net.sf.saxon.tree.util
{
	public sealed class FastStringBuffer : java.lang.Object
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
