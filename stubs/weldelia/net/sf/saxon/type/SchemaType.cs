// Stand-in: the engine (net.sf.saxon.type.SchemaType), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.type
{
	public partial interface SchemaType : SchemaComponent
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
	}
}
