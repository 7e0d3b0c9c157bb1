// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (AtomicType).
namespace net.sf.saxon.type
{
	public interface AtomicType : SimpleType, ItemType
	{

		int getPrimitiveType()
		{
			return default;
		}

		object getBuiltInBaseType()
		{
			return default;
		}

		int getFingerprint()
		{
			return default;
		}
	}
}
