// Stand-in: the engine (net.sf.saxon), plain, written from the callers in com.weldelia (AtomicValue).
namespace net.sf.saxon.value
{
	public abstract class AtomicValue : java.lang.Object, net.sf.saxon.om.Item, net.sf.saxon.om.AtomicSequence, net.sf.saxon.type.ConversionResult
	{
		public virtual java.lang.CharSequence getStringValueCS()
		{
			return java.lang.CharSequence.Cast(null);
		}

		/// <summary>
		/// Null here, while Saxon gives the value's lexical string form.
		/// </summary>
		public virtual string getStringValue()
		{
			return null;
		}

		public virtual net.sf.saxon.type.AtomicType getItemType()
		{
			return null;
		}

		public virtual net.sf.saxon.om.Item head()
		{
			return this;
		}

		public virtual net.sf.saxon.om.SequenceIterator iterate()
		{
			return null;
		}

		public virtual object getXPathComparable(bool ordered, net.sf.saxon.sort.StringCollator collator, net.sf.saxon.expr.XPathContext context)
		{
			return null;
		}

		public virtual global::net.sf.saxon.type.BuiltInAtomicType getPrimitiveType()
		{
			return default;
		}
	}
}
