// Stand-in: the Java XML interfaces (javax.xml.transform) as used through IKVM (StreamResult).
namespace javax.xml.transform.stream
{
	public class StreamResult : java.lang.Object, javax.xml.transform.Result
	{
		private readonly java.io.Writer writer;

		private readonly java.io.OutputStream outputStream;

		public StreamResult(java.io.OutputStream outputStream)
		{
			this.outputStream = outputStream;
		}

		public StreamResult(java.io.Writer writer)
		{
			this.writer = writer;
		}

		public virtual java.io.Writer getWriter()
		{
			return writer;
		}
	}
}
