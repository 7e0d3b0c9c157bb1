// Stand-in: the missing base of generated one-to-one mapping iterators of com.weldelia (com.weldelia.ee.bytecode.iter.OneToOneMappingIterator). Plain.
namespace com.weldelia.ee.bytecode.iter
{
	public abstract class OneToOneMappingIterator : java.lang.Object
	{
		public net.sf.saxon.expr.XPathContext context;
		protected internal net.sf.saxon.om.SequenceIterator @base;

		public virtual void setSequence(net.sf.saxon.om.SequenceIterator @base)
		{
			this.@base = @base;
		}
	}
}
