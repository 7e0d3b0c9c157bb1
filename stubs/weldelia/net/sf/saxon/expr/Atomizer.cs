// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Atomizer).
namespace net.sf.saxon.expr
{
	public class Atomizer : Expression
	{
		public Atomizer(Expression sequence)
		{
		}

		/// <summary>Called before the class is used; nothing to do here.</summary>
		public static void zn()
		{
		}
		public virtual object getCardinality() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getBaseExpression() { return default; }
		public virtual bool isUntyped() { return default; }
	}
}
