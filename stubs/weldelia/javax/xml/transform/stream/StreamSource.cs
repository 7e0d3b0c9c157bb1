// Stand-in: the Java class library as used through IKVM (javax.xml.transform.stream.StreamSource), plain, with only what the com.weldelia code calls.
namespace javax.xml.transform.stream
{
	public partial class StreamSource : java.lang.Object, javax.xml.transform.Source
	{
		private string systemId;

		public virtual void setSystemId(string systemId)
		{
			this.systemId = systemId;
		}

		public virtual string getSystemId()
		{
			return systemId;
		}
	}
}
