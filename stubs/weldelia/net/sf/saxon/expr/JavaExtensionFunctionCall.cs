// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.JavaExtensionFunctionCall).
namespace net.sf.saxon.expr
{
	public class JavaExtensionFunctionCall : global::net.sf.saxon.expr.Expression
	{
		public virtual global::java.lang.Class getTargetClass() { return default; }
		public virtual object getTargetMethod() { return default; }
		public virtual global::java.lang.Class[] getParameterTypes() { return default; }
		public virtual bool isReturnVoidAsThis() { return default; }
		public virtual global::net.sf.saxon.expr.PJConverter[] getArgumentConverters() { return default; }
		public virtual int getArity() { return default; }
		public virtual object getArg(int p0) { return default; }
		public virtual object getDisplayName() { return default; }
		public virtual object getResultConverter() { return default; }
		public virtual object getReturnClass() { return default; }
		public virtual bool isNodeCheckRequired() { return default; }
	}
}
