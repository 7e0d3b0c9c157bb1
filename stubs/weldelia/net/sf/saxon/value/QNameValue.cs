// Stand-in: the engine (net.sf.saxon.value.QNameValue), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.value
{
	public partial class QNameValue : QualifiedNameValue
	{
		public QNameValue(string arg0, string value3, string arg2)
		{
		}
	}
}
