// Stand-in: the missing com.weldelia core (com.weldelia.expr.sort.UCACollator), plain, with only what the com.weldelia code calls.
namespace com.weldelia.expr.sort
{
	public partial class UCACollator : java.lang.Object
	{
		public UCACollator(string uri)
		{
		}
	}
}
