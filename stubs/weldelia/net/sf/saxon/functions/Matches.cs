// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.functions.Matches).
namespace net.sf.saxon.functions
{
	public class Matches : global::net.sf.saxon.expr.SystemFunction
	{
		public virtual global::net.sf.saxon.regex.RegularExpression getStaticRegex() { return default; }
		public virtual int getArity() { return default; }
	}
}
