// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.Literal).
namespace net.sf.saxon.expr
{
	public class Literal : global::net.sf.saxon.expr.Expression
	{
		public static bool hasEffectiveBooleanValue(global::net.sf.saxon.expr.Expression p0, bool p1) { return default; }
		public static bool isEmptySequence(global::net.sf.saxon.expr.Expression p0) { return default; }
		public virtual global::net.sf.saxon.om.GroundedValue getValue() { return default; }
// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Literal).
namespace net.sf.saxon.expr
{
	public class Literal : Expression
	{
		public virtual net.sf.saxon.om.Item getValue()
		{
			return null;
		}

		public Literal(object value)
		{
		}

		protected Literal()
		{
		}

		public static bool isEmptySequence(Expression exp)
		{
			return false;
		}
	}
}
