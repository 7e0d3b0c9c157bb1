// Stand-in: the engine (net.sf.saxon.value.DecimalValue), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.value
{
	public partial class DecimalValue : AtomicValue
	{
	}
}
