// Stand-in: the Java class library as used through IKVM (javax.xml.transform.SourceLocator).
namespace javax.xml.transform
{
	public class SourceLocator : global::net.sf.saxon.expr.parser.Location
	{
	}
}
