// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (GenericAtomicComparer).
namespace net.sf.saxon.sort
{
	public class GenericAtomicComparer : java.lang.Object, AtomicComparer
	{
		public GenericAtomicComparer(StringCollator collator, net.sf.saxon.expr.XPathContext context)
		{
		}

		public static AtomicComparer makeAtomicComparer(net.sf.saxon.type.BuiltInAtomicType type0, net.sf.saxon.type.BuiltInAtomicType type1, StringCollator collator, net.sf.saxon.expr.XPathContext context)
		{
			return null;
		}

		/// <summary>
		/// Gives false here even for equal values, while Saxon compares them.
		/// </summary>
		public virtual bool comparesEqual(net.sf.saxon.value.AtomicValue a, net.sf.saxon.value.AtomicValue b)
		{
			return false;
		}
	}
}
