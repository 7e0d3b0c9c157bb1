/*
 * An identity constraint whose category is reported as "unique".
 */
namespace com.weldelia.ee.schema
{
	public class Unique : IdentityConstraint
	{
		public Unique()
		{
		}

		public override string getConstraintCategory()
		{
			return "unique";
		}
	}
}
