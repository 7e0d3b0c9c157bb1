// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.instruct.ValueOf).
namespace net.sf.saxon.expr.instruct
{
	public class ValueOf : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Expression getSelect() { return default; }
		public virtual bool isNoNodeIfEmpty() { return default; }
		public virtual global::net.sf.saxon.expr.parser.Location getLocation() { return default; }
		public virtual int getOptions() { return default; }
	}
}
