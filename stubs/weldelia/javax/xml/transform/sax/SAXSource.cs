// Stand-in: the Java XML interfaces (javax.xml.transform) as used through IKVM (SAXSource).
namespace javax.xml.transform.sax
{
	public class SAXSource : java.lang.Object, javax.xml.transform.Source
	{
		private org.xml.sax.InputSource inputSource;
		private string systemId;

		public SAXSource(org.xml.sax.InputSource inputSource)
		{
			this.inputSource = inputSource;
		}

		public virtual void setSystemId(string systemId)
		{
			// The id is held in a field here, while Java's SAXSource stores it on the InputSource.
			this.systemId = systemId;
		}

		public virtual string getSystemId()
		{
			return systemId;
		}

		public virtual org.xml.sax.InputSource getInputSource()
		{
			return inputSource;
		}
	}
}
