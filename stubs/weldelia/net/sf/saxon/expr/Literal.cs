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
		public static bool hasEffectiveBooleanValue(global::net.sf.saxon.expr.Expression p0, bool p1) { return default; }
	}
}
