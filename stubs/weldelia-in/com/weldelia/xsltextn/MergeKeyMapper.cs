// Stand-in: missing com.weldelia core (plain, written from its callers); compiled into com.weldelia because it names MergeInstr, which com.weldelia declares (MergeKeyMapper: the mapping that gives each row of a merge source with its merge keys).
namespace com.weldelia.xsltextn
{
	internal sealed class MergeKeyMapper : java.lang.Object, net.sf.saxon.expr.ContextMappingFunction
	{
		internal MergeKeyMapper(MergeInstr instr, MergeInstr.MergeSource source)
		{
		}

		public net.sf.saxon.om.SequenceIterator map(net.sf.saxon.expr.XPathContext context)
		{
			return null;
		}
	}
}
