// Stand-in: the Java class library as used through IKVM (org.xml.sax.SAXException), plain: carries its message and cause.
namespace org.xml.sax
{
	public partial class SAXException : java.lang.Exception
	{
		public SAXException(string message) : base(message)
		{
		}

		public SAXException(System.Exception cause) : base(cause)
		{
		}

		public SAXException(string message, System.Exception cause) : base(message, cause)
		{
		}
	}
}
