// Stand-in: the engine (net.sf.saxon.om.AxisInfo), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.om
{
	public partial class AxisInfo : java.lang.Object
	{
		public const byte CHILD = 3;
	}
}
