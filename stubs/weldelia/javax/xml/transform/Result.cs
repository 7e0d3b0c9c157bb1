// Stand-in: the Java XML interfaces (javax.xml.transform) as used through IKVM (Result).
namespace javax.xml.transform
{
	public interface Result
	{

	}
}
