// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (Bindery).
namespace net.sf.saxon.expr.instruct
{
	public class Bindery : java.lang.Object
	{
		/// <summary>value is a ValueRepresentation (declared in com.weldelia itself).</summary>
		public virtual void assignGlobalVariable(GlobalVariable binding, object value)
		{
		}
	}
}
