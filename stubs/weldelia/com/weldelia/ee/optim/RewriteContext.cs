// Stand-in: missing com.weldelia core (plain, written from its callers) (RewriteContext).
namespace com.weldelia.ee.optim
{
	public class RewriteContext : java.lang.Object
	{
	}
}
