// Stand-in: the missing com.weldelia core (com.weldelia.ee.schema.Key), plain, with only what the com.weldelia code calls.
namespace com.weldelia.ee.schema
{
	public partial class Key : IdentityConstraint
	{
		public override string getConstraintCategory()
		{
			return "key";
		}
	}
}
