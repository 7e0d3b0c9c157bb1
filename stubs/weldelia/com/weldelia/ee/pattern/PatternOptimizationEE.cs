// Stand-in: missing com.weldelia core (plain, written from its callers) (PatternOptimizationEE).
namespace com.weldelia.ee.pattern
{
	public class PatternOptimizationEE : java.lang.Object
	{
	}
}
