// Stand-in: the engine (net.sf.saxon.serialize.SerializationProperties), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.serialize
{
	public partial class SerializationProperties : java.lang.Object
	{
	}
}
