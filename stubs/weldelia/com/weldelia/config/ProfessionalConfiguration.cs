// Stand-in: missing com.weldelia core (written from its callers) (ProfessionalConfiguration): it hands on the project's extension element factory.
namespace com.weldelia.config
{
	public class ProfessionalConfiguration : net.sf.saxon.Configuration
	{
		/// <summary>The project's factory for the extension instructions of the Saxon namespace; null for any other namespace.</summary>
		public virtual com.weldelia.xsltextn.ExtensionElementFactory getExtensionElementFactory(string namespaceURI)
		{
			return namespaceURI == net.sf.saxon.om.NamespaceConstant.SAXON ? new com.weldelia.xsltextn.SaxonElementFactory() : null;
		}
	}
}
