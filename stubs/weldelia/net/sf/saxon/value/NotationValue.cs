// Stand-in: the engine (net.sf.saxon.value.NotationValue), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.value
{
	public partial class NotationValue : QualifiedNameValue
	{
		public NotationValue(string arg0, string value3, string arg2)
		{
		}
	}
}
