// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (BuiltInAtomicType).
namespace net.sf.saxon.type
{
	public class BuiltInAtomicType : java.lang.Object, AtomicType
	{
		public static readonly BuiltInAtomicType ANY_ATOMIC = new BuiltInAtomicType();
	}
}
