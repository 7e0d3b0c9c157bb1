// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (GlobalVariable).
namespace net.sf.saxon.expr.instruct
{
	public class GlobalVariable : java.lang.Object, net.sf.saxon.expr.Binding
	{
		public virtual net.sf.saxon.om.StructuredQName getVariableQName()
		{
			return null;
		}
		public virtual object getDeclaringComponent() { return default; }
	}
}
