// Stand-in: the Java class library as used through IKVM (org.xml.sax.InputSource), plain, with only what the com.weldelia code calls.
namespace org.xml.sax
{
	public partial class InputSource : java.lang.Object
	{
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
