// Stand-in: missing com.weldelia core (plain, written from its callers): the service that drives the expression compilers.
namespace com.weldelia.ee.bytecode.util
{
	public class CompilerService : java.lang.Object
	{
		public static int tracePoint;
	}
}
