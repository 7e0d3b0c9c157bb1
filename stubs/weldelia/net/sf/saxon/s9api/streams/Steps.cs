// Stand-in: the engine (net.sf.saxon.s9api.streams.Steps), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.s9api.streams
{
	public partial class Steps : java.lang.Object
	{
		public static global::net.sf.saxon.s9api.streams.Step child()
		{
			return default;
		}
	}
}
