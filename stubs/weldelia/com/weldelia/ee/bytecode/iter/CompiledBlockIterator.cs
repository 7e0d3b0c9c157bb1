// Stand-in: the missing base of generated block iterators of com.weldelia (com.weldelia.ee.bytecode.iter.CompiledBlockIterator). Plain.
namespace com.weldelia.ee.bytecode.iter
{
	public abstract class CompiledBlockIterator : java.lang.Object
	{
		public net.sf.saxon.expr.XPathContext context;
		public net.sf.saxon.om.SequenceIterator currentIterator;
		public int state;

		public virtual void setContext(net.sf.saxon.expr.XPathContext context)
		{
			this.context = context;
		}
	}
}
