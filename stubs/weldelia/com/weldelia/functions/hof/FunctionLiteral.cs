// Stand-in: missing com.weldelia core (plain, written from its callers): com.weldelia.functions.hof.FunctionLiteral.
namespace com.weldelia.functions.hof
{
	public class FunctionLiteral : global::net.sf.saxon.expr.Expression
	{
		public virtual object getValue() { return default; }
	}
}
