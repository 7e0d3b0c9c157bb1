// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (LocalParamSetter).
namespace net.sf.saxon.expr.instruct
{
	public class LocalParamSetter : Instruction
	{
		public virtual net.sf.saxon.expr.Binding getBinding()
		{
			return null;
		}
	}
}
