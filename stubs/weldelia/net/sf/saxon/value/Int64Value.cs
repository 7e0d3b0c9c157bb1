// Stand-in: the engine (net.sf.saxon.value.Int64Value), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.value
{
	public partial class Int64Value : AtomicValue
	{
		public Int64Value(int arg0, global::net.sf.saxon.type.BuiltInAtomicType type, bool arg2)
		{
		}
	}
}
