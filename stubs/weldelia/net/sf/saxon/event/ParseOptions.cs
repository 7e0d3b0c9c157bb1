// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ParseOptions).
namespace net.sf.saxon.@event
{
	public class ParseOptions : java.lang.Object
	{
		public virtual void setStripSpace(int stripAction)
		{
		}

		public virtual void setErrorListener(javax.xml.transform.ErrorListener listener)
		{
		}

		public virtual void setXMLReader(org.xml.sax.XMLReader parser)
		{
		}

		public virtual void setDTDValidationMode(int mode)
		{
		}

		public virtual void setSchemaValidationMode(int mode)
		{
		}
	}
}
