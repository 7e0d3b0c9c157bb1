// Stand-in: the SAX interfaces (org.xml.sax) as used through IKVM (InputSource).
namespace org.xml.sax
{
	public class InputSource : java.lang.Object
	{
		private readonly java.io.Reader characterStream;
		private string systemId;

		public InputSource(java.io.Reader characterStream)
		{
			this.characterStream = characterStream;
		}

		public virtual void setSystemId(string systemId)
		{
			this.systemId = systemId;
		}

		public virtual string getSystemId()
		{
			return systemId;
		}

		public virtual java.io.Reader getCharacterStream()
		{
			return characterStream;
		}
	}
}
