// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.parser.Token).
namespace net.sf.saxon.expr.parser
{
	public class Token : java.lang.Object
	{
		public const int FNE = 9002;
		public const int FEQ = 9003;
		public const int FGT = 9004;
		public const int FGE = 9005;
		public const int FLT = 9006;
		public const int FLE = 9007;
		public static int inverse(object p0) { return default; }
		public static bool isOrderedOperator(int p0) { return default; }
	}
}
