// Stand-in: the Java class library as used through IKVM (InputStream over a .NET stream).
namespace java.io
{
	public class InputStream : java.lang.Object
	{
		private readonly global::System.IO.Stream stream;

		internal InputStream(global::System.IO.Stream stream)
		{
			this.stream = stream;
		}

		public virtual void close()
		{
			stream.Dispose();
		}
	}
}
