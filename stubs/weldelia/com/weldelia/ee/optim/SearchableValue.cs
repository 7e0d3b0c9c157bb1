// Stand-in: missing com.weldelia core (plain, written from its callers): com.weldelia.ee.optim.SearchableValue.
namespace com.weldelia.ee.optim
{
	public class SearchableValue : java.lang.Object
	{
	}
}
