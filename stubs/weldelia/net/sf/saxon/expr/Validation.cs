// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.Validation).
namespace net.sf.saxon.expr
{
	public class Validation : java.lang.Object
	{
		public const int STRIP = 9000;
		public const int PRESERVE = 9001;
	}
}
