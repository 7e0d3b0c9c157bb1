// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.StaticProperty).
namespace net.sf.saxon.expr
{
	public class StaticProperty : java.lang.Object
	{
		public const int ALLOWS_ZERO_OR_MORE = 9000;
	}
}
