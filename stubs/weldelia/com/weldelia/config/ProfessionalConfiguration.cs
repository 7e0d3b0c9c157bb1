// Stand-in: missing com.weldelia core (plain, written from its callers) (ProfessionalConfiguration).
namespace com.weldelia.config
{
	public class ProfessionalConfiguration : net.sf.saxon.Configuration
	{
		public virtual com.weldelia.xsltextn.ExtensionElementFactory getExtensionElementFactory(string namespaceURI)
		{
			return null;
		}
	}
}
