// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.StringLiteral).
namespace net.sf.saxon.expr
{
	public class StringLiteral : global::net.sf.saxon.expr.Expression
	{
		public virtual string getStringValue() { return default; }
// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (StringLiteral).
namespace net.sf.saxon.expr
{
	public class StringLiteral : Expression
	{
		public virtual string getStringValue()
		{
			return null;
		}
	}
}
