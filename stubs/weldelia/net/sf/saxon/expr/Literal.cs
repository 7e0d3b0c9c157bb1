// Stand-in: the engine (net.sf.saxon.expr.Literal), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.expr
{
	public partial class Literal : Expression
	{
		public virtual global::net.sf.saxon.om.GroundedValue getValue()
		{
			return default;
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
