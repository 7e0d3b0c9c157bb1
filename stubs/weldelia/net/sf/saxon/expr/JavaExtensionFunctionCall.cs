// Stand-in: the XSLT/XQuery engine the code plugs into, plain (net.sf.saxon.expr.JavaExtensionFunctionCall).
namespace net.sf.saxon.expr
{
	/// <summary>
	/// Getters return defaults here, and getArg ignores its index, while the real class returns the
	/// bound method, arguments and converters.
	/// </summary>
	public class JavaExtensionFunctionCall : global::net.sf.saxon.expr.Expression
	{
		public virtual global::java.lang.Class getTargetClass() { return default; }
		public virtual global::java.lang.reflect.AccessibleObject getTargetMethod() { return default; }
		public virtual global::java.lang.Class[] getParameterTypes() { return default; }
		public virtual bool isReturnVoidAsThis() { return default; }
		public virtual global::net.sf.saxon.expr.PJConverter[] getArgumentConverters() { return default; }
		public virtual int getArity() { return default; }
		public virtual global::net.sf.saxon.expr.Expression getArg(int p0) { return default; }
		public virtual object getDisplayName() { return default; }
		public virtual global::net.sf.saxon.expr.JPConverter getResultConverter() { return default; }
		public virtual global::java.lang.Class getReturnClass() { return default; }
		public virtual bool isNodeCheckRequired() { return default; }
	}
}
