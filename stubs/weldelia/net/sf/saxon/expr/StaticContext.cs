// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (StaticContext).
namespace net.sf.saxon.expr
{
	public interface StaticContext
	{
		net.sf.saxon.Configuration getConfiguration();

		string getDefaultCollationName();

		string getBaseURI();

		net.sf.saxon.sort.StringCollator getCollation(string name);

		net.sf.saxon.om.NamespaceResolver getNamespaceResolver();

		string getDefaultElementNamespace();

		java.util.Set getImportedSchemaNamespaces();

		net.sf.saxon.trans.DecimalFormatManager getDecimalFormatManager();
	}
}
