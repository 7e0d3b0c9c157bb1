// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.UseAttributeSets).
namespace net.sf.saxon.expr
{
	public class UseAttributeSets : global::net.sf.saxon.expr.Expression
	{
		public virtual object getTargetAttributeSets() { return default; }
	}
}
