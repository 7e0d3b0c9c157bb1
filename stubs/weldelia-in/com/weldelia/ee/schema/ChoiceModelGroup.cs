// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.ChoiceModelGroup), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema
{
	public partial class ChoiceModelGroup : ModelGroup
	{
	}
}
