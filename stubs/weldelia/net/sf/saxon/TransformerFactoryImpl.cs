// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (TransformerFactoryImpl).
namespace net.sf.saxon
{
	public class TransformerFactoryImpl : java.lang.Object
	{
		public TransformerFactoryImpl(Configuration config)
		{
		}

		public virtual void setErrorListener(javax.xml.transform.ErrorListener listener)
		{
		}

		public virtual void setURIResolver(javax.xml.transform.URIResolver resolver)
		{
		}

		public virtual javax.xml.transform.Templates newTemplates(javax.xml.transform.Source source)
		{
			return null;
		}
	}
}
