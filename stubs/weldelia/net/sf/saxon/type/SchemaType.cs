// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (SchemaType).
namespace net.sf.saxon.type
{
	public interface SchemaType
	{
		public bool isSimpleType() { return default; }
		public bool isNamespaceSensitive() { return default; }
	}
}
