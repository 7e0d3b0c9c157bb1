// Stand-in: the engine (net.sf.saxon.value.QNameValue), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.value
{
	public partial class QNameValue : QualifiedNameValue
	{
		public QNameValue(string arg0, string value3, string arg2)
		{
		}
// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.value.QNameValue).
namespace net.sf.saxon.value
{
	public class QNameValue : java.lang.Object
	{
	}
}
