// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.StandardNames).
namespace net.sf.saxon.expr
{
	public class StandardNames : java.lang.Object
	{
		public const int XS_FLOAT = 9002;
		public const int XS_DOUBLE = 9003;
		public const int XS_INTEGER = 9004;
		public const int XS_BOOLEAN = 9005;
		public const int XS_STRING = 9008;
	}
}
