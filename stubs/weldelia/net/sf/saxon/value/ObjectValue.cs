// Stand-in: the engine (net.sf.saxon.value.ObjectValue), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.value
{
	public partial class ObjectValue : AtomicValue
	{
		public ObjectValue(object arg0)
		{
		}
	}
}
