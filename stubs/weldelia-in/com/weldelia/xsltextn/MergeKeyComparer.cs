// Stand-in: missing com.weldelia core (plain, written from its callers); compiled into com.weldelia because it names MergeInstr, which com.weldelia declares (MergeKeyComparer: the order of items by merge keys).
namespace com.weldelia.xsltextn
{
	internal sealed class MergeKeyComparer : java.lang.Object, net.sf.saxon.expr.sort.ItemOrderComparer
	{
		internal MergeKeyComparer(MergeInstr instr, net.sf.saxon.expr.sort.SortKeyDefinition[] sKeys, net.sf.saxon.expr.sort.AtomicComparer[] comps)
		{
		}
	}
}
