// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (SimpleType).
namespace net.sf.saxon.type
{
	public interface SimpleType : SchemaType
	{
		public bool isNamespaceSensitive() { return default; }
	}
}
