// Stand-in: the Java class library as used through IKVM (PrintStream).
namespace java.io
{
	public class PrintStream : OutputStream
	{
		private readonly global::System.IO.TextWriter writer;

		public PrintStream(global::System.IO.TextWriter writer)
		{
			this.writer = writer;
		}

		public virtual void println(string s)
		{
			writer.WriteLine(s);
		}
	}
}
