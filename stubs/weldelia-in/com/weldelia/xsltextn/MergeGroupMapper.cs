// Stand-in: missing com.weldelia core (plain, written from its callers); compiled into com.weldelia because it names MergeInstr, which com.weldelia declares (MergeGroupMapper: what a merge group hands back to the grouping iterator).
namespace com.weldelia.xsltextn
{
	internal sealed class MergeGroupMapper : java.lang.Object
	{
		internal MergeGroupMapper(MergeInstr instr)
		{
		}
	}
}
