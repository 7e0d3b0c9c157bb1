// Stand-in: the engine (net.sf.saxon.s9api.SchemaValidator), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.s9api
{
	using javax.xml.transform;
	using net.sf.saxon.@event;
	using net.sf.saxon.lib;
	using net.sf.saxon.serialize;
	using net.sf.saxon.type;

	public abstract partial class SchemaValidator : java.lang.Object, Destination
	{
		public abstract void setLax(bool lax);

		public abstract bool isLax();

		public abstract void setErrorListener(ErrorListener listener);

		public abstract ErrorListener getErrorListener();

		public abstract void setValidityReporting(Destination destination);

		public abstract InvalidityHandler getInvalidityHandler();

		public abstract void setInvalidityHandler(InvalidityHandler handler);

		public abstract void setCollectStatistics(bool collect);

		public abstract bool isCollectStatistics();

		public abstract void reportValidationStatistics(Destination destination);

		public abstract void setUseXsiSchemaLocation(bool recognize);

		public abstract bool isUseXsiSchemaLocation();

		public abstract void setDestination(Destination destination);

		public abstract Destination getDestination();

		public abstract void setDocumentElementName(QName name);

		public abstract QName getDocumentElementName();

		public abstract void setDocumentElementTypeName(QName name);

		public abstract QName getDocumentElementTypeName();

		protected internal abstract SchemaType getDocumentElementType();

		public abstract void setExpandAttributeDefaults(bool expand);

		public abstract bool isExpandAttributeDefaults();

		public abstract void setParameter(QName name, XdmValue value);

		public abstract XdmValue getParameter(QName name);

		public abstract void validateMultiple(java.lang.Iterable sources);

		public abstract void validate(javax.xml.transform.Source source);

		public abstract void close();

		public abstract Receiver getReceiver(PipelineConfiguration pipe, SerializationProperties @params);

	}
}
