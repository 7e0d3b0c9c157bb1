// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (LocalParamBlock).
namespace net.sf.saxon.expr.instruct
{
	public class LocalParamBlock : Instruction
	{
		public virtual LocalParamSetter[] getChildren()
		{
			return null;
		}
		public virtual global::java.lang.Iterable operands() { return default; }
	}
}
