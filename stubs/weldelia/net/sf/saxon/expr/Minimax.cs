// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.Minimax).
namespace net.sf.saxon.expr
{
	public class Minimax : global::net.sf.saxon.expr.SystemFunction
	{
		public virtual global::net.sf.saxon.type.PlainType getArgumentType() { return default; }
		public virtual void getComparer() { }
	}
}
