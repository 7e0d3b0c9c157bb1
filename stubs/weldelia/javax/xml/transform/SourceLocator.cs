// Stand-in: the Java XML interfaces (javax.xml.transform) as used through IKVM (SourceLocator).
namespace javax.xml.transform
{
	public interface SourceLocator
	{


		string getSystemId()
		{
			return default;
		}

		int getLineNumber()
		{
			return default;
		}
	}
}
