// Stand-in: the engine (net.sf.saxon.type.ComplexType), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.type
{
	public partial interface ComplexType : SchemaType
	{
		bool isAbstract()
		{
			return default;
		}

		bool isSimpleContent()
		{
			return default;
		}
	}
}
