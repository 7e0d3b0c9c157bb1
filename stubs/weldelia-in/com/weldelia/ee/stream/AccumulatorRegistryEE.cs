// Stand-in: the missing com.weldelia core (com.weldelia.ee.stream.AccumulatorRegistryEE), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.stream
{
	public partial class AccumulatorRegistryEE : java.lang.Object
	{
	}
}
