// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.type.AnyType).
namespace net.sf.saxon.type
{
	public class AnyType : java.lang.Object, ComplexType
	{
		public static global::net.sf.saxon.type.SchemaType getInstance() { return default; }
	}
}
