// Stand-in: the Java XML interfaces (javax.xml.transform) as used through IKVM (Source).
namespace javax.xml.transform
{
	public interface Source
	{
		void setSystemId(string systemId);

		string getSystemId();
	}
}
