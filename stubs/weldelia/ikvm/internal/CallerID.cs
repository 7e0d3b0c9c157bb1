// Stand-in: IKVM caller identity as used by the IKVM-compiled Java code of com.weldelia (each class subclasses it to name itself).
namespace ikvm.@internal
{
	public abstract class CallerID
	{
		protected CallerID()
		{
		}
	}
}
