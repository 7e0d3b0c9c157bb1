// Stand-in: the engine (net.sf.saxon.s9api.streams.Step), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.s9api.streams
{
	public partial class Step : java.lang.Object
	{
	}
}
