// Stand-in: the Java class library as used through IKVM (javax.xml.transform.ErrorListener), plain, with only what the com.weldelia code calls.
namespace javax.xml.transform
{
	public partial interface ErrorListener
	{
		void fatalError(global::net.sf.saxon.type.SchemaException err)
		{
		}

		void warning(global::net.sf.saxon.type.SchemaException err)
		{
		}
	}
}
