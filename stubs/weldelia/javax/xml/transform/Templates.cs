// Stand-in: the Java XML interfaces (javax.xml.transform) as used through IKVM (Templates).
namespace javax.xml.transform
{
	public interface Templates
	{
		Transformer newTransformer();
	}
}
