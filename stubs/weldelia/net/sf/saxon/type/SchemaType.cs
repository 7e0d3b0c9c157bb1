// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (SchemaType).
namespace net.sf.saxon.type
{
	public interface SchemaType : SchemaComponent
	{

		global::net.sf.saxon.om.StructuredQName getStructuredQName()
		{
			return default;
		}

		bool isComplexType()
		{
			return default;
		}

		string getDescription()
		{
			return default;
		}

		int getFingerprint()
		{
			return default;
		}

		bool isSimpleType()
		{
			return default;
		}

		string getName()
		{
			return default;
		}

		int getRedefinitionLevel()
		{
			return default;
		}

		bool isNamespaceSensitive()
		{
			return default;
		}
	}
}
