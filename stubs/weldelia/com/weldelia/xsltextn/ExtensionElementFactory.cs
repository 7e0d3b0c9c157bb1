// Stand-in: missing com.weldelia core (plain, written from its callers) (ExtensionElementFactory).
namespace com.weldelia.xsltextn
{
	public interface ExtensionElementFactory
	{
		java.lang.Class getExtensionClass(string localname);
	}
}
