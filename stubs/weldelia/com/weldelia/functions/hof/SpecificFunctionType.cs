// Stand-in: missing com.weldelia core (plain, written from its callers) (SpecificFunctionType).
namespace com.weldelia.functions.hof
{
	public class SpecificFunctionType : net.sf.saxon.type.AnyFunctionType
	{
		public virtual net.sf.saxon.value.SequenceType getResultType()
		{
			return null;
		}
	}
}
