// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.AllModelGroup), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema
{
	public partial class AllModelGroup : ModelGroup
	{
	}
}
