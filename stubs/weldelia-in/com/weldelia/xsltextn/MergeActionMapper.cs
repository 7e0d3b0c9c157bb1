// Stand-in: missing com.weldelia core (plain, written from its callers); compiled into com.weldelia because it names MergeInstr, which com.weldelia declares (MergeActionMapper: the mapping that runs the merge action for each group).
namespace com.weldelia.xsltextn
{
	internal sealed class MergeActionMapper : java.lang.Object, net.sf.saxon.expr.ContextMappingFunction
	{
		internal MergeActionMapper(MergeInstr instr)
		{
		}

		public net.sf.saxon.om.SequenceIterator map(net.sf.saxon.expr.XPathContext context)
		{
			return null;
		}
	}
}
