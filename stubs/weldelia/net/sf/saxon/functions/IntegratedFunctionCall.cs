// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.functions.IntegratedFunctionCall).
namespace net.sf.saxon.functions
{
	public class IntegratedFunctionCall : global::net.sf.saxon.expr.Expression
	{
		public virtual global::net.sf.saxon.expr.Expression getArg(int p0) { return default; }
		public class ConfigurationCheckingFunction : global::java.lang.Object
		{
		}
	}
}
