// Stand-in: the engine (net.sf.saxon.expr.Literal), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.expr
{
	public partial class Literal : Expression
	{
		public virtual global::net.sf.saxon.om.GroundedValue getValue()
		{
			return default;
		}
	}
}
