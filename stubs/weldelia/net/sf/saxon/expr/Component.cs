// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.Component).
namespace net.sf.saxon.expr
{
	public class Component : java.lang.Object
	{
		public class M : global::java.lang.Object
		{
		}
	}
}
