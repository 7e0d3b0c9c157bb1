// Stand-in: the engine (net.sf.saxon.value.AtomicValue), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.value
{
	public abstract partial class AtomicValue : java.lang.Object, net.sf.saxon.om.Item, net.sf.saxon.om.AtomicSequence, net.sf.saxon.type.ConversionResult
	{
		public virtual string getStringValue()
		{
			return default;
		}

		public virtual global::net.sf.saxon.type.BuiltInAtomicType getPrimitiveType()
		{
			return default;
		}
	}
}
