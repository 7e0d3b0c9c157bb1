// Stand-in: the engine (net.sf.saxon.type.AtomicType), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.type
{
	public partial interface AtomicType : SimpleType, ItemType
	{
		int getPrimitiveType()
		{
			return default;
		}

		object getBuiltInBaseType()
		{
			return default;
		}
	}
}
