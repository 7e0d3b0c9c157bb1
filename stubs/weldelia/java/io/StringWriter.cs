// Stand-in: the Java class library as used through IKVM (StringWriter).
namespace java.io
{
	public class StringWriter : Writer
	{
		private readonly global::System.Text.StringBuilder buffer = new global::System.Text.StringBuilder();

		public override void write(string str)
		{
			buffer.Append(str);
		}

		public override string toString()
		{
			return buffer.ToString();
		}
	}
}
