// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (ParseOptions).
namespace net.sf.saxon.@event
{
	public class ParseOptions : java.lang.Object
	{
		/// <summary>
		/// Every setter here drops its argument, unlike Saxon's ParseOptions, which keeps the value
		/// for the parse.
		/// </summary>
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

		public virtual void setCheckEntityReferences(bool arg0)
		{
		}

		public virtual void setExpandAttributeDefaults(bool arg0)
		{
		}

		public virtual void setSpaceStrippingRule(object arg0)
		{
		}

		public virtual void setTopLevelType(global::net.sf.saxon.type.SchemaType arg0)
		{
		}

		public virtual void setInvalidityHandler(global::net.sf.saxon.lib.InvalidityHandler arg0)
		{
		}

		public virtual void setTopLevelElement(global::net.sf.saxon.om.StructuredQName arg0)
		{
		}

		public virtual void setValidationParams(global::net.sf.saxon.type.ValidationParams arg0)
		{
		}

		public virtual void setValidationStatisticsRecipient(object arg0)
		{
		}

		public virtual bool isUseXsiSchemaLocation()
		{
			return default;
		}
	}
}
