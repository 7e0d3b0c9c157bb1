// Stand-in: the engine (net.sf.saxon.functions.CallableFunction), plain, with only what the com.weldelia code calls.
namespace net.sf.saxon.functions
{
	public partial class CallableFunction : java.lang.Object, net.sf.saxon.om.Function
	{
		public CallableFunction(int arg0, global::java.lang.Object callable, object COMPONENT_FUNCTION_TYPE)
		{
		}

		public virtual java.lang.CharSequence getStringValueCS()
		{
			return getStringValue();
		}

		public virtual string getStringValue()
		{
			return null;
		}

		public virtual net.sf.saxon.om.Item head()
		{
			// Null here, whereas a Saxon item's head() returns the item itself.
			return null;
		}

		public virtual net.sf.saxon.om.SequenceIterator iterate()
		{
			return null;
		}
	}
}
